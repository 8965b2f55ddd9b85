/* STAND-IN part of the GSM modem (see modem.sh): lets Mono 6.8's SerialPort open a pseudo-terminal.
 * SerialPort.Open reads and sets the port's modem lines (DTR, RTS) with ioctl TIOCMGET / TIOCMSET.
 * A pseudo-terminal has no such lines: the kernel answers ENOTTY and Mono 6.8 gives up with
 * "Inappropriate ioctl for device". Preloaded into mono (LD_PRELOAD=stubs/Modem/bin/ptyserie.so,
 * built by preload.sh), this library answers those calls as a port whose lines are all down. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long requete, ...)
{
    static int (*vrai)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, requete);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!vrai)
        vrai = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = vrai(fd, requete, arg);
    if (r == -1 && errno == ENOTTY && (requete == TIOCMGET || requete == TIOCMSET)) {
        if (requete == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
