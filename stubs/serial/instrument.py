#!/usr/bin/env python3
"""Stand-in colour instrument (530, 6264 or SpectroEye) on a pseudo-terminal.

It answers the program's serial commands with a reading of the reflectance curve it is given,
packed the way each of the program's handlers parses it (Util/Xrite530.cs, Util/Xrite6264.cs,
Util/SpectroEyeOperate.cs). It is no model of the device beyond that.

  python3 instrument.py 530|6264|spectroeye LINK CURVE [EXCLUDE_CURVE]

LINK is made a symlink to the pty (set the program's port name to it; Mono needs ptyshim.so).
CURVE is 36 comma-separated fractions for 380..730 nm, or 31 for 400..700 nm. EXCLUDE_CURVE is
the 6264's second (UV-excluded) set; it defaults to CURVE.
Sending SIGUSR1 presses the device's own measure button (a reading the program did not ask for).
"""
import os, select, signal, struct, sys, tty


def curve36(text):
    v = [float(x) for x in text.split(',')]
    if len(v) == 31:
        v = v[:1] * 2 + v + v[-1:] * 3
    if len(v) != 36:
        sys.exit('a curve has 36 (380..730 nm) or 31 (400..700 nm) values')
    return v


def packet_530(c):
    # 31 groups of 8 ASCII bytes for 400..700 nm ("  85.23,"), then 7 bytes: 255 in all.
    body = ''.join('%7.2f,' % min(99.99, max(0.0, r * 100)) for r in c[2:33])
    return (body + '     \r\n').encode('ascii')


def packet_6264(inc, exc):
    # include set, blank line, exclude set, then the end mark; percent with 2 decimals.
    line = lambda c: ','.join('%.2f' % max(0.0, r * 100) for r in c[2:33])
    return ('%s\r\n\r\n%s\r\n>\r\n' % (line(inc), line(exc))).encode('ascii')


# Hex groups the program's SpectroEye tables hold: per exponent digit (byte 7), the allowed
# digit 2 and the range of digit 4. A group reads back as the float32 whose little-endian bytes
# are the group's hex pairs (digit 3 is kept 0, digits 0-1 are not read).
SE_ROWS = [('F', '12345679ACEF', '01234567'), ('E', '12345679ACEF', '0123456789ABCDEF'),
           ('D', '246ACE', '89ABCDEF'), ('D', '4C', '01234567')]
SE_GROUPS = []
for d, digits2, digits4 in SE_ROWS:
    for g2 in digits2:
        for g4 in digits4:
            for g5 in '0123456789ABCDEF':
                g = '00' + g2 + '0' + g4 + g5 + '3' + d
                SE_GROUPS.append((struct.unpack('<f', bytes.fromhex(g))[0], g))


def packet_spectroeye(c):
    # 7 bytes, 36 groups of 8 hex digits for 380..730 nm, 8 bytes: 303 in all.
    body = ''.join(min(SE_GROUPS, key=lambda vg: abs(vg[0] - r))[1] for r in c)
    return (':050900' + body + '000000\r\n').encode('ascii')


def main():
    kind, link = sys.argv[1], sys.argv[2]
    inc = curve36(sys.argv[3])
    exc = curve36(sys.argv[4]) if len(sys.argv) > 4 else inc
    packet = {'530': lambda: packet_530(inc), '6264': lambda: packet_6264(inc, exc),
              'spectroeye': lambda: packet_spectroeye(inc)}[kind]()
    # command the program sends -> reply; 'button' is what the device sends when pressed
    replies = {'530': {b'03TS\r': packet}, '6264': {bytes.fromhex('01AA0431337864C4'): packet},
               'spectroeye': {b';20\r\n': b'\x11', b';050900\r\n': packet}}[kind]
    button = {'530': b'<00>\r\n', '6264': packet, 'spectroeye': b'\x11'}[kind]

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    pressed = []
    signal.signal(signal.SIGUSR1, lambda *a: pressed.append(1))
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    print('%s stand-in on %s' % (kind, link), flush=True)
    buf = b''
    try:
        while True:
            try:
                ready = select.select([master], [], [], 0.2)[0]
            except InterruptedError:
                ready = []
            if pressed:
                pressed.clear()
                os.write(master, button)
                print('button: sent %d bytes' % len(button), flush=True)
            if ready:
                buf += os.read(master, 4096)
                for cmd, reply in replies.items():
                    if cmd in buf:
                        buf = buf[buf.index(cmd) + len(cmd):]
                        os.write(master, reply)
                        print('got %r: sent %d bytes' % (cmd, len(reply)), flush=True)
                buf = buf[-64:]
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
