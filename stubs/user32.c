/* Stand-in for the user32.dll calls of the Win32 class (silent mode's layered window), which
 * Linux lacks. Mono draws the window itself, so these only hand out and take back device
 * context handles and report success. Built as libuser32.so. */
#include <stdint.h>

void *GetDC(void *hwnd)
{
	(void)hwnd;
	return (void *)(intptr_t)1;
}

int ReleaseDC(void *hwnd, void *hdc)
{
	(void)hwnd; (void)hdc;
	return 1;
}

int UpdateLayeredWindow(void *hwnd, void *hdcDst, void *pptDst, void *psize, void *hdcSrc,
	void *pptSrc, int crKey, void *pblend, int flags)
{
	(void)hwnd; (void)hdcDst; (void)pptDst; (void)psize; (void)hdcSrc; (void)pptSrc;
	(void)crKey; (void)pblend; (void)flags;
	return 1;
}
