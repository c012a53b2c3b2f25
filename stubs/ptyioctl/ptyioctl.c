/*
 * Stand-in for the modem-control lines that a pseudo-terminal lacks. Mono's SerialPort.Open sets
 * DTR and RTS, and a pseudo-terminal refuses those ioctls ("Inappropriate ioctl for device").
 * Preloaded into the program's process (LD_PRELOAD=libptyioctl.so), this lets the modem-line
 * ioctls that fail with ENOTTY succeed, reporting no lines set; every other call is unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
