/*
 * LD_PRELOAD shim for Mono's System.IO.Ports on a pseudo-terminal (the stand-in card reader).
 * SerialPort.Open sets DTR/RTS with the TIOCM* ioctls, which a pty refuses ("Inappropriate ioctl
 * for device"); on a pty this lets them succeed (the modem lines read as DSR/CTS/CD up). Every
 * other ioctl, and these on any other device, go through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno;
    int r = real(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        struct stat st;
        /* UNIX98 pty slaves have majors 136-143 */
        if (fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
            if (req == TIOCMGET && arg)
                *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
            errno = saved;
            return 0;
        }
    }
    return r;
}
