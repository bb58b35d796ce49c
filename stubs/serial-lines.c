/*
 * Stand-in for the modem lines of a real serial port (DTR, RTS, ...), which a Linux
 * pseudo-terminal does not have. Preloaded (LD_PRELOAD) into the program so that Mono's
 * SerialPort can open the pseudo-terminals of stubs/bench.py: when the real ioctl refuses
 * TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC with ENOTTY, the line bits are kept here per file
 * descriptor, and each change is sent as one datagram "<ttyname> <bits>" to the abstract Unix
 * socket "serial-lines", where the bench logs it.
 * Build: gcc -shared -fPIC -o stubs/serial-lines.so stubs/serial-lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <stdio.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

#define MAX_FD 4096
static int lines[MAX_FD];

static void announce(int fd)
{
    struct sockaddr_un addr = { .sun_family = AF_UNIX };
    const char *name = "serial-lines";
    char msg[128];
    const char *tty = ttyname(fd);
    int sock = socket(AF_UNIX, SOCK_DGRAM, 0);
    if (sock < 0)
        return;
    memcpy(addr.sun_path + 1, name, strlen(name));
    snprintf(msg, sizeof msg, "%s %d", tty ? tty : "?", lines[fd]);
    sendto(sock, msg, strlen(msg), 0, (struct sockaddr *)&addr,
           offsetof(struct sockaddr_un, sun_path) + 1 + strlen(name));
    close(sock);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    int *arg, result, before;
    va_start(ap, request);
    arg = va_arg(ap, int *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || errno != ENOTTY || fd < 0 || fd >= MAX_FD)
        return result;
    before = lines[fd];
    switch (request) {
    case TIOCMGET: *arg = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *arg; break;
    case TIOCMBIS: lines[fd] |= *arg; break;
    case TIOCMBIC: lines[fd] &= ~*arg; break;
    default: return result;
    }
    if (lines[fd] != before)
        announce(fd);
    return 0;
}

int close(int fd)
{
    static int (*real_close)(int);
    if (!real_close)
        real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    if (fd >= 0 && fd < MAX_FD)
        lines[fd] = 0;
    return real_close(fd);
}
