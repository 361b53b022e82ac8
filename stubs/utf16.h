/*
 * UTF-16 <-> UTF-8 conversion shared by the stand-ins. Mono hands ANSI strings over as UTF-8 and
 * wide (LPWStr) strings as UTF-16.
 */
#ifndef STUBS_UTF16_H
#define STUBS_UTF16_H

#include <stddef.h>
#include <stdint.h>

/* Converts len UTF-16 units (all up to the terminating zero when len < 0, without it) into UTF-8.
 * Writes at most size bytes to out (out may be NULL) and returns the bytes the text needs. */
static inline size_t utf16_to_utf8(const uint16_t *in, long len, char *out, size_t size)
{
	size_t n = 0;
	long i;
	unsigned int c;
	char b[4];
	int k, m;
	for (i = 0; in != NULL && (len < 0 ? in[i] != 0 : i < len); i++) {
		c = in[i];
		if (c >= 0xD800 && c < 0xDC00 && (len < 0 || i + 1 < len) && in[i + 1] >= 0xDC00 && in[i + 1] < 0xE000) {
			c = 0x10000 + ((c - 0xD800) << 10) + (in[i + 1] - 0xDC00);
			i++;
		}
		if (c < 0x80) {
			b[0] = (char)c;
			m = 1;
		} else if (c < 0x800) {
			b[0] = (char)(0xC0 | c >> 6);
			b[1] = (char)(0x80 | (c & 0x3F));
			m = 2;
		} else if (c < 0x10000) {
			b[0] = (char)(0xE0 | c >> 12);
			b[1] = (char)(0x80 | (c >> 6 & 0x3F));
			b[2] = (char)(0x80 | (c & 0x3F));
			m = 3;
		} else {
			b[0] = (char)(0xF0 | c >> 18);
			b[1] = (char)(0x80 | (c >> 12 & 0x3F));
			b[2] = (char)(0x80 | (c >> 6 & 0x3F));
			b[3] = (char)(0x80 | (c & 0x3F));
			m = 4;
		}
		for (k = 0; k < m; k++, n++)
			if (out != NULL && n < size)
				out[n] = b[k];
	}
	return n;
}

/* Converts zero-terminated UTF-8 into UTF-16. Writes at most size units to out (out may be NULL)
 * and returns the units the text needs, without the terminating zero. */
static inline size_t utf8_to_utf16(const char *in, uint16_t *out, size_t size)
{
	const unsigned char *s = (const unsigned char *)in;
	size_t n = 0;
	unsigned int c;
	while (s != NULL && *s) {
		if (*s < 0x80)
			c = *s++;
		else if ((*s & 0xE0) == 0xC0 && s[1])
			c = (s[0] & 0x1Fu) << 6 | (s[1] & 0x3Fu), s += 2;
		else if ((*s & 0xF0) == 0xE0 && s[1] && s[2])
			c = (s[0] & 0x0Fu) << 12 | (s[1] & 0x3Fu) << 6 | (s[2] & 0x3Fu), s += 3;
		else if ((*s & 0xF8) == 0xF0 && s[1] && s[2] && s[3])
			c = (s[0] & 0x07u) << 18 | (s[1] & 0x3Fu) << 12 | (s[2] & 0x3Fu) << 6 | (s[3] & 0x3Fu), s += 4;
		else
			c = 0xFFFD, s++;
		if (c >= 0x10000) {
			if (out != NULL && n < size)
				out[n] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
			n++;
			c = 0xDC00 + ((c - 0x10000) & 0x3FF);
		}
		if (out != NULL && n < size)
			out[n] = (uint16_t)c;
		n++;
	}
	return n;
}

#endif
