/* LD_PRELOAD shim: Mono's SerialPort.Open always sets DTR (TIOCMBIS/TIOCMBIC),
 * which a pseudo-terminal refuses with ENOTTY, so Open throws on the stand-in's
 * pty. Modem-line ioctls that fail with ENOTTY are reported as successful
 * (TIOCMGET reads all lines off). Build:
 *   gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
