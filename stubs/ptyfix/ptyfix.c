/*
 * Stand-in for the modem-control lines of a serial port, for Mono's SerialPort on a
 * pseudo-terminal. Mono sets RTS and DTR with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty
 * refuses ("Inappropriate ioctl for device"), so SerialPort.Open() fails there. Loaded with
 * LD_PRELOAD, this answers those four requests for a terminal that refuses them and keeps the
 * line bits per descriptor; every other request goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 1024

static int line_bits[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || fd < 0 || fd >= MAX_FD || errno != ENOTTY
        || (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC))
        return result;

    saved = errno;
    if (!isatty(fd)) {
        errno = saved;
        return result;
    }
    switch (request) {
    case TIOCMGET: *(int *)arg = line_bits[fd]; break;
    case TIOCMSET: line_bits[fd] = *(int *)arg; break;
    case TIOCMBIS: line_bits[fd] |= *(int *)arg; break;
    case TIOCMBIC: line_bits[fd] &= ~*(int *)arg; break;
    }
    return 0;
}
