/* Stand-in for a serial port's modem-control lines on a pseudo-terminal. A pty (socat's pair,
 * which the tests use in place of a serial device) has no DTR or RTS, so Mono's SerialPort fails
 * on DtrEnable with "Inappropriate ioctl for device". Preloaded (LD_PRELOAD), this keeps the
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC state per descriptor where the device itself refuses it, and
 * passes every other ioctl through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == 0 || errno != ENOTTY || fd < 0 || fd >= 1024) return r;
    int *bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET: *bits = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    case TIOCMBIS: lines[fd] |= *bits; return 0;
    case TIOCMBIC: lines[fd] &= ~*bits; return 0;
    default: return r;
    }
}
