/* Part of the stand-in for the bacteria counting device (the real device is a host this machine
 * lacks): loaded with LD_PRELOAD into mono only when the program talks to the stand-in over a
 * pseudo-terminal. A pty has no modem lines, so the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC) fail with ENOTTY/EINVAL and Mono's SerialPort.Open gives up. Here they succeed;
 * TIOCMGET reports DTR, RTS, CTS, DSR and CD set. Every other ioctl goes to the real one.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, req, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)
        && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        rc = 0;
    }
    return rc;
}
