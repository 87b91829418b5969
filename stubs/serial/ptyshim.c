/* Stand-in support for the serial devices: an LD_PRELOAD shim that lets Mono 6.8's SerialPort
   open a pseudo-terminal. Mono sets the modem lines (DTR/RTS) with ioctls that a pty refuses;
   this reports those ioctls as done. Real serial ports do not need it.
   Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
   Use:   LD_PRELOAD=/path/to/ptyshim.so mono ZalviBex.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)
        && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
