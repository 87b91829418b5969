#!/usr/bin/env python3
"""Stand-in dispensing machine (配料机) on a pseudo-terminal: it receives the frame the program
sends (MainForm.DispenserSend.cs) and prints what it got. It answers nothing and dispenses nothing.

  python3 dispenser.py LINK

LINK is made a symlink to the pty (set the dispenser's port name to it; Mono needs ptyshim.so).
A frame ends when the line is quiet for half a second (the program pauses 100 ms between parts):
recipe id (4), 16 amounts in mg (6 digits each), remark (20), padding, exchange code
(1 = formula, 2 = batch).
"""
import os, select, signal, sys, tty


def show(frame):
    text = frame.decode('utf-8', 'replace')
    print('frame: %d bytes %r' % (len(frame), text))
    if len(text) >= 121:
        amounts = [text[4 + 6 * i:10 + 6 * i] for i in range(16)]
        print('  recipe %r  code %r  remark %r' % (text[:4], text[-1], text[100:120].rstrip()))
        print('  units: ' + ' '.join('%d=%s' % (i, a) for i, a in enumerate(amounts) if a != '000000'))
    sys.stdout.flush()


def main():
    link = sys.argv[1]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    print('dispenser stand-in on %s' % link, flush=True)
    frame = b''
    try:
        while True:
            if select.select([master], [], [], 0.5)[0]:
                frame += os.read(master, 4096)
            elif frame:
                show(frame)
                frame = b''
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
