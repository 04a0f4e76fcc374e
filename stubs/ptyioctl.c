/* Stand-in de las líneas de control del módem (DTR, RTS) que un pseudo-terminal no tiene.
   Se carga con LD_PRELOAD: SerialPort.Open de Mono las fija y falla en un pty con ENOTTY.
   Llama al ioctl real y, sólo si un pedido de líneas de módem falla con ENOTTY, responde 0. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long pedido, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list args;
    va_start(args, pedido);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, pedido, arg);
    if (r == -1 && errno == ENOTTY &&
        (pedido == TIOCMBIS || pedido == TIOCMBIC || pedido == TIOCMSET || pedido == TIOCMGET))
    {
        if (pedido == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
