/*
 * Stand-in for kernel32.dll, the Windows base library, for Mono on Linux. Only what the controls
 * call: WideCharToMultiByte (ConvertCodepage). Mono reads an ANSI StringBuilder back as UTF-8, so
 * the text is written in UTF-8 whatever code page is asked for, and every character is kept.
 */
#include <stdint.h>

#include "utf16.h"

/* Returns the bytes written (the bytes needed when cchMultiByte is 0), counting the terminating
 * zero when cchWideChar is -1, as Win32 does; 0 when they don't fit. */
int WideCharToMultiByte(unsigned int CodePage, unsigned int dwFlags, const uint16_t *lpWideCharStr, int cchWideChar,
	char *lpMultiByteStr, int cchMultiByte, const char *lpDefaultChar, int *lpUsedDefaultChar)
{
	size_t needed = utf16_to_utf8(lpWideCharStr, cchWideChar, NULL, 0) + (cchWideChar < 0 ? 1 : 0);
	(void)CodePage;
	(void)dwFlags;
	(void)lpDefaultChar;
	if (lpUsedDefaultChar != NULL)
		*lpUsedDefaultChar = 0;
	if (cchMultiByte == 0)
		return (int)needed;
	if (lpMultiByteStr == NULL || needed > (size_t)cchMultiByte)
		return 0;
	utf16_to_utf8(lpWideCharStr, cchWideChar, lpMultiByteStr, needed);
	if (cchWideChar < 0)
		lpMultiByteStr[needed - 1] = 0;
	return (int)needed;
}
