/*
 * Stand-in for the gateway board, not the real device: part of stubs/gateway.
 *
 * LD_PRELOAD shim for testing on a pseudo-terminal. Mono's SerialPort.Open sets the DTR and
 * RTS lines, and a pseudo-terminal refuses those ioctls ("Inappropriate ioctl for device").
 * This answers the four modem-line ioctls (TIOCMGET/SET/BIS/BIC) with success and passes
 * every other call to the real ioctl unchanged.
 *
 * Built by run.sh: gcc -shared -fPIC -o shim.so shim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int nFd, unsigned long lRequest, ...)
{
	static ioctl_fn pRealIoctl = NULL;
	va_list args;
	void *pArg;

	va_start(args, lRequest);
	pArg = va_arg(args, void *);
	va_end(args);

	switch (lRequest)
	{
		case TIOCMGET:
			// the lines a connected board would show
			if (pArg != NULL)
				*(int *)pArg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
			return 0;

		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
	}

	if (pRealIoctl == NULL)
		pRealIoctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

	return pRealIoctl(nFd, lRequest, pArg);
}
