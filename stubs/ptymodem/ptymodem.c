/*
 * Stand-in for a UART's modem lines on a pseudo-terminal, preloaded into the program. Mono's
 * SerialPort sets and clears RTS and DTR through ioctl, which a pty refuses with ENOTTY. Where the
 * tty refuses TIOCMBIS, TIOCMBIC, TIOCMGET or TIOCMSET, the lines are kept here and the call
 * succeeds; every other call goes on to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (next_ioctl == 0)
        next_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = next_ioctl(fd, request, arg);
    if ((result == 0) || (errno != ENOTTY))
        return result;

    switch (request)
    {
    case TIOCMBIS:
        modem_lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)arg;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)arg;
        return 0;
    case TIOCMGET:
        *(int *)arg = modem_lines;
        return 0;
    }
    return result;
}
