/*
 * Stand-in for gdi32.dll, the Windows graphics device interface, for Mono on Linux. Only what the
 * controls call: TranslateCharsetInfo (the CharSet setter), with TCI_SRCCHARSET, from the Windows
 * table of character sets and their ANSI code pages. The assemblies' own Mono config maps
 * gdi32.dll here, since Mono's global config sends it to libgdiplus.
 */
#include <stdint.h>
#include <string.h>

#define TCI_SRCCHARSET 1

typedef struct {
	uint32_t ciCharset;
	uint32_t ciACP;
	uint32_t fs[6];
} CHARSETINFO;

static const uint32_t charsets[][2] = {
	{ 0, 1252 },   /* ANSI */
	{ 2, 42 },     /* SYMBOL */
	{ 128, 932 },  /* SHIFTJIS */
	{ 129, 949 },  /* HANGEUL */
	{ 134, 936 },  /* GB2312 */
	{ 136, 950 },  /* CHINESEBIG5 */
	{ 161, 1253 }, /* GREEK */
	{ 162, 1254 }, /* TURKISH */
	{ 163, 1258 }, /* VIETNAMESE */
	{ 177, 1255 }, /* HEBREW */
	{ 178, 1256 }, /* ARABIC */
	{ 186, 1257 }, /* BALTIC */
	{ 204, 1251 }, /* RUSSIAN */
	{ 222, 874 },  /* THAI */
	{ 238, 1250 }, /* EASTEUROPE */
	{ 255, 437 },  /* OEM */
};

/* With TCI_SRCCHARSET the first argument is the character set itself. Returns 0 for a
 * character set or a flag it does not know. */
int TranslateCharsetInfo(uint32_t lpSrc, CHARSETINFO *lpCs, uint32_t dwFlags)
{
	size_t i;
	if (dwFlags != TCI_SRCCHARSET || lpCs == NULL)
		return 0;
	for (i = 0; i < sizeof charsets / sizeof charsets[0]; i++)
		if (charsets[i][0] == lpSrc) {
			memset(lpCs, 0, sizeof *lpCs);
			lpCs->ciCharset = charsets[i][0];
			lpCs->ciACP = charsets[i][1];
			return 1;
		}
	return 0;
}
