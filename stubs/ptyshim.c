/* Stand-in for serial hardware: an LD_PRELOAD shim for Mono's SerialPort on a pseudo-terminal.
 * Mono sets the modem lines (DTR/RTS) with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty does
 * not have; where the real ioctl fails with ENOTTY for one of those four, this answers success.
 * Mono's ReadExisting with nothing waiting polls the port for ReadTimeout and then throws, where
 * the framework returns "" at once: a poll for input on a terminal with no bytes waiting answers
 * at once, so the read that follows returns what is there (nothing) without waiting. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <poll.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    int waiting = 0;

    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (nfds == 1 && fds[0].events == POLLIN && isatty(fds[0].fd) &&
        ioctl(fds[0].fd, FIONREAD, &waiting) == 0 && waiting == 0) {
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, nfds, timeout);
}
