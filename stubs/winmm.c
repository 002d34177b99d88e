/* Stand-in for winmm.dll's PlaySound, which Linux lacks: it writes each call (file and
 * flags) to standard error instead of playing the sound. Built as libwinmm.so. */
#include <stdio.h>

int PlaySound(const char *file, const void *module, int flags)
{
	fprintf(stderr, "PlaySound %s flags=%d\n", file ? file : "(null)", flags);
	fflush(stderr);
	return 1;
}
