/* Stands in for the modem lines of a real serial port: preloaded (LD_PRELOAD) into Mono so that
 * SerialPort can open a pseudo-terminal, where the device stand-ins (Devices.exe gen2/cable) sit.
 * The modem-line ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed on a pseudo-terminal (with
 * DTR, RTS, CTS, DSR and CD up), where the kernel gives ENOTTY; every other call goes to libc as it is
 * (a real serial port keeps its own modem lines, anything that is no tty still gets ENOTTY). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    unsigned int maj = major(st.st_rdev);
    return maj >= 136 && maj <= 143; /* the pseudo-terminal slaves, /dev/pts/N */
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
