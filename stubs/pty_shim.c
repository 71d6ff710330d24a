/* Stand-in helper, not part of the program: an LD_PRELOAD shim for running the program under Mono
 * against the inverter stand-in (stubs/falownik_bd600.py), whose port is a pseudo-terminal.
 * Mono's SerialPort sets and reads DTR/RTS with ioctls that a pseudo-terminal refuses; on a
 * pseudo-terminal those calls are reported as successful (TIOCMGET returns no bits set).
 * Build: gcc -shared -fPIC -o stubs/pty_shim.so stubs/pty_shim.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/pty_shim.so mono BD600_Communicator_Full.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int pseudoterminal(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Unix98 pty slaves (/dev/pts/N) have majors 136-143, the master /dev/ptmx is 5:2 */
    unsigned int ma = major(st.st_rdev);
    return (ma >= 136 && ma <= 143) || (ma == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*prawdziwy)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!prawdziwy)
        prawdziwy = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int wynik = prawdziwy(fd, request, arg);
    if (wynik == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && pseudoterminal(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return wynik;
}
