/* Stand-in for the gdi32.dll calls of the Win32 class. Mono maps gdi32 to libgdiplus, which
 * lacks them, so the Mono build maps it to this library (libgdi32.so) instead. A memory
 * device context remembers the object selected into it and hands back the one before. */
#include <stdlib.h>

struct dc { void *selected; };

void *CreateCompatibleDC(void *hdc)
{
	(void)hdc;
	return calloc(1, sizeof(struct dc));
}

void *SelectObject(void *hdc, void *obj)
{
	struct dc *dc = hdc;
	void *old = dc->selected;
	dc->selected = obj;
	return old;
}

int DeleteObject(void *obj)
{
	(void)obj;
	return 1;
}

int DeleteDC(void *hdc)
{
	free(hdc);
	return 1;
}
