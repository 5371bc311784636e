/* Stands in for "shell32.dll": SHGetFolderPathW answers the shared documents folder, which Mono
   lacks, with the user's home folder (HOME), the folder that Mono names as the documents folder. */
#include <stdlib.h>

#define CSIDL_COMMON_DOCUMENTS 46
#define MAX_PATH 260

unsigned int SHGetFolderPathW(unsigned int hwnd, int csidl, unsigned int hToken, unsigned int dwFlags, unsigned short *pszPath)
{
	unsigned short path[MAX_PATH];
	const unsigned char *s = (const unsigned char *)getenv("HOME");
	int n = 0, i;
	if (csidl != CSIDL_COMMON_DOCUMENTS)
		return 0x80070057; /* E_INVALIDARG */
	if (!s)
		return 0x80004005; /* E_FAIL */
	/* HOME is UTF-8; the path is written as UTF-16 with its terminating zero. */
	while (*s) {
		unsigned int c = *s++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		for (; more && (*s & 0xC0) == 0x80; more--)
			c = (c << 6) | (*s++ & 0x3F);
		if (c >= 0x10000) {
			if (n + 2 >= MAX_PATH)
				return 0x80004005;
			c -= 0x10000;
			path[n++] = 0xD800 | (c >> 10);
			c = 0xDC00 | (c & 0x3FF);
		}
		if (n + 1 >= MAX_PATH)
			return 0x80004005;
		path[n++] = c;
	}
	path[n++] = 0;
	for (i = 0; i < n; i++)
		pszPath[i] = path[i];
	return 0;
}
