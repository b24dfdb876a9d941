/*
 * Stand-in for the modem control lines (DTR/RTS...) of a real serial port, for the
 * pseudo-terminal of the stand-in unit. Mono's SerialPort.Open() sets DTR and RTS with
 * TIOCMGET/TIOCMSET, which a pty refuses with ENOTTY. Loaded with LD_PRELOAD, this
 * ioctl lets those modem-line requests succeed on a terminal that refuses them, keeping
 * the lines in a variable; every other call goes to the real ioctl untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int modem_lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && isatty(fd)) {
        switch (request) {
        case TIOCMGET: *(int *)arg = modem_lines; return 0;
        case TIOCMSET: modem_lines = *(int *)arg; return 0;
        case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
        case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
        }
        errno = ENOTTY;
    }
    return r;
}
