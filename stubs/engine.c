/*
 * Plain stand-in for the native document engine (vpec3272.dll, vpee3273.dll, vpex3274.dll) that
 * the controls reach through VPEDLL. The engine itself, a renderer and print engine, is not part
 * of this project and is not rebuilt here: this file keeps what the controls give it so that each
 * call has an effect that can be read back, and it draws nothing and prints on no paper. It stands
 * in for the mail system too: a mail is written as a text file into an outbox folder.
 *
 * gen.py builds one library per VPEDLL.cs from this file: it includes it, writes the plain setting
 * accessors (VpeSetX keeps a value per document, VpeGetX gives it back) and the UTF-16 (U)
 * variants, and exports every function under the ordinal its declaration binds to.
 *
 * What it keeps:
 * - a document: its settings, pages of objects, the output rectangle, the file it was opened
 *   from, its last error; a listing of its pages is what WriteDoc writes and ReadDoc reads back;
 * - an object: its kind, rectangle, text (or code, file name, points) and the settings in force
 *   that shape it (pen, brush, font, colours, alignment, barcode and picture settings, ...);
 * - text is laid out with an average character width and a line height taken from the font size;
 * - notifications go to the window given to OpenDoc through the user32 stand-in (SendMessage,
 *   under the registered message names), or to the callback given to VpeSetMsgCallback.
 *
 * Plain values (units are the document's, centimetres by default):
 */
#include <dlfcn.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#include "utf16.h"

#define AVERAGE_CHAR_WIDTH 0.5  /* of the font size */
#define LINE_HEIGHT 1.2         /* of the font size: ascent, descent and external leading */
#define ASCENT 0.9
#define DESCENT 0.25
#define INTERNAL_LEADING 0.15
#define EXTERNAL_LEADING 0.05
#define POINT 0.0352777778      /* centimetres per point */
#define MARGIN 1.0              /* of the default output rectangle, on every side */
#define PICTURE_SIZE 5.0        /* of a picture or code whose size is left free */
#define ZOOM_STEP 1.25
#define PRINTER_NAME "Stand-in Printer"
#define PAPER_BIN_NAME "Automatic"
#define PAPER_BIN_ID 7          /* PaperBin.Auto */
#define PICTURE_TYPES "BMP;WMF;EMF;TIFF;GIF;PCX;JPEG;PNG"

static const struct {
	const char *name;
	double num;
	const char *str;
} defaults[] = {
	{ "PageFormat", -1 },                 /* A4 */
	{ "PageWidth", 21.0 },
	{ "PageHeight", 29.7 },
	{ "PageOrientation", 1 },             /* portrait */
	{ "FontName", 0, "Arial" },
	{ "FontSize", 10 },
	{ "Charset", 1 },                     /* default character set */
	{ "PenSize", 0.03 },
	{ "BkgColor", 0xFFFFFF },
	{ "BkgMode", 1 },                     /* transparent */
	{ "HatchStyle", -1 },
	{ "AutoBreak", 0 },                   /* on */
	{ "AutoDelete", 1 },
	{ "PrintSetupDialog", 1 },
	{ "Scale", 1.0 },
	{ "ScalePercent", 100 },
	{ "MinScale", 0.1 },
	{ "MaxScale", 8.0 },
	{ "PrintScale", 1.0 },
	{ "UnitTransformation", 1.0 },
	{ "DevCopies", 1 },
	{ "DevPaperFormat", 9 },              /* DMPAPER_A4 */
	{ "DevPaperWidth", 21.0 },
	{ "DevPaperHeight", 29.7 },
	{ "DevOrientation", 1 },
	{ "DevPaperBin", PAPER_BIN_ID },
	{ "DevPrintQuality", 600 },
	{ "DevYResolution", 600 },
	{ "DevScalePercent", 100 },
	{ "DevColor", 2 },
	{ "DevDuplex", 1 },
	{ "DevPhysPageWidth", 21.0 },
	{ "DevPhysPageHeight", 29.7 },
	{ "DevPrintableWidth", 20.0 },
	{ "DevPrintableHeight", 28.7 },
	{ "DevPrinterOffsetX", 0.5 },
	{ "DevPrinterOffsetY", 0.5 },
	{ "DocExportPictureResolution", 96 },
	{ "UDODpiX", 96 },
	{ "UDODpiY", 96 },
	{ "PictureCache", 1 },
	{ "PictureKeepAspect", 1 },
	{ "PictureType", 255 },               /* automatic */
	{ "PDFVersion", 4 },
	{ "VisualPage", 1 },
};

/* The page formats, as the controls list them: format -n is row n, width and height. */
static const double formats[][2] = {
	{ 1, 1 }, { 21, 29.7 }, { 21.59, 27.94 }, { 21.59, 35.56 }, { 43.18, 55.88 }, { 55.88, 86.36 },
	{ 86.36, 111.76 }, { 21.59, 27.94 }, { 27.94, 43.18 }, { 43.18, 27.94 }, { 13.97, 21.59 }, { 18.42, 26.67 },
	{ 29.7, 42 }, { 21, 29.7 }, { 14.8, 21 }, { 25, 35.4 }, { 18.2, 25.7 }, { 21.59, 33.02 },
	{ 21.59, 27.94 }, { 25.4, 35.56 }, { 27.94, 43.18 }, { 21.59, 27.94 }, { 9.84, 22.54 }, { 10.48, 24.13 },
	{ 11.43, 26.35 }, { 12.07, 27.94 }, { 12.7, 29.21 }, { 11, 22 }, { 16.2, 22.9 }, { 32.4, 45.8 },
	{ 22.9, 32.4 }, { 11.4, 16.2 }, { 11.4, 22.9 }, { 25, 35.3 }, { 17.6, 25 }, { 17.6, 12.5 },
	{ 11, 23 }, { 9.84, 19.05 }, { 9.21, 16.51 }, { 37.78, 27.94 }, { 21.59, 30.48 }, { 21.59, 33.02 },
	{ 25, 35.3 }, { 22.2, 32.4 }, { 24.13, 38.1 }, { 25.4, 38.1 }, { 25.4, 27.94 }, { 38.1, 27.94 },
	{ 22, 22 }, { 24.13, 30.48 }, { 31.75, 48.26 }, { 23.5, 32.2 }, { 23.5, 30.48 }, { 22.75, 35.56 },
	{ 30.5, 48.7 }, { 21.59, 27.94 }, { 21, 29.7 }, { 22.7, 35.6 }, { 30.5, 48.7 }, { 21.59, 32.26 },
	{ 21, 33 }, { 14.8, 21 }, { 18.2, 25.7 }, { 32.2, 44.5 }, { 17.4, 23.5 }, { 20.1, 27.6 },
	{ 42, 59.4 }, { 29.7, 42 }, { 32.2, 44.5 }, { 20, 14.8 }, { 10.5, 14.8 }, { 24, 33.2 },
	{ 21.6, 27.7 }, { 11.1, 14.6 }, { 27.94, 21.59 }, { 29.7, 21 }, { 42, 29.7 }, { 21, 14.8 },
	{ 36.4, 25.7 }, { 25.7, 18.2 }, { 14.8, 10 }, { 14.8, 20 }, { 33.2, 24 }, { 27.7, 21.6 },
	{ 14.6, 11.1 }, { 12.8, 18.2 }, { 18.2, 12.8 }, { 30.48, 27.94 }, { 26.2, 19.2 }, { 13.2, 23.5 },
	{ 24, 33.2 }, { 21.6, 27.7 }, { 12, 23.5 }, { 9, 20.5 }, { 14.6, 21.5 }, { 19.5, 27 },
	{ 18.4, 26 }, { 27, 39 }, { 10.2, 16.5 }, { 10.2, 17.6 }, { 12.5, 17.6 }, { 11, 20.8 },
	{ 11, 22 }, { 12, 23 }, { 16.1, 22.9 }, { 22.9, 32.4 }, { 32.4, 45.8 }, { 20.5, 9 },
	{ 27, 19.5 }, { 26, 18.4 }, { 39, 27 }, { 16.5, 10.2 }, { 17.6, 10.2 }, { 17.6, 12.5 },
	{ 20.8, 11 }, { 22, 11 }, { 23, 12 }, { 23, 16 }, { 30.9, 12 }, { 32.4, 22.9 },
	{ 45.8, 32.4 },
};

/* Coordinate flags and VpeGet/VpeSet codes, as the controls name them. */
#define VFREE ((double)(int)0x80000063)
#define VLEFT ((double)(int)0x80000062)
#define VRIGHT ((double)(int)0x80000061)
#define VLEFTMARGIN ((double)(int)0x80000060)
#define VRIGHTMARGIN ((double)(int)0x8000005F)
#define VTOP ((double)(int)0x8000005E)
#define VBOTTOM ((double)(int)0x8000005D)
#define VTOPMARGIN ((double)(int)0x8000005C)
#define VBOTTOMMARGIN ((double)(int)0x8000005B)
#define VWIDTH -100
#define VHEIGHT -101
#define VRENDERWIDTH -102
#define VRENDERHEIGHT -103
#define VUDO_LEFT -104
#define VUDO_RIGHT -105
#define VUDO_TOP -106
#define VUDO_BOTTOM -107
#define VUDO_WIDTH -108
#define VUDO_HEIGHT -109
#define VASCENT -110

/* ErrorCode */
#define ERR_OK 0
#define ERR_COMMON 1
#define ERR_CANCELLED 2
#define ERR_FILE_OPEN 200
#define ERR_FILE_DOC_VERSION 201
#define ERR_FILE_CREATE 202
#define ERR_FILE_READ 204
#define ERR_PRINT_SETUP_ABORT 225
#define ERR_PIC_IMPORT 300
#define ERR_PIC_EXPORT 350

/* PrintAction, PrintOptions, RenderStatus, AutoBreakMode */
#define PRINT_ABORT 0
#define PRINT_START 1
#define PRINT_END 2
#define PRINT_SETUP_ABORT 3
#define PRINT_SETUP_START 4
#define PRINT_SETUP_END 5
#define PRINT_EVEN 1
#define PRINT_ODD 2
#define RENDER_NO_PAGE_BREAK 0
#define RENDER_PAGE_BREAK 1
#define AUTO_BREAK_ON 0
#define AUTO_BREAK_FULL 3

typedef int (*VPE_MSG_CALLBACK)(int msg, int wParam, int lParam);

/* Notifications: the name the controls register for the window message, and the callback code. */
enum note {
	N_DESTROY_WINDOW, N_PRINT, N_AUTO_PAGE_BREAK, N_PRINT_NEW_PAGE, N_PRINT_DEV_DATA, N_HELP,
	N_CLOSE_WINDOW, N_UDO_PAINT, N_BEFORE_MAIL, N_AFTER_MAIL, N_CAN_CLOSE, N_BEFORE_OPEN_FILE,
	N_AFTER_OPEN_FILE, N_BEFORE_SAVE_FILE, N_AFTER_SAVE_FILE
};

static const struct {
	const char *name;
	int code;
} notes[] = {
	{ ")/$%!VpeDestroyWindow", 0x0D02 }, { ")/$%!VpePrint", 0x0D03 }, { ")/$%!VpeAutoPageBreak", 0x0D04 },
	{ ")/$%!VpePrintNewPage", 0x0D05 }, { ")/$%!VpePrintDevData", 0x0D06 }, { ")/$%!VpeHelp", 0x0D07 },
	{ ")/$%!VpeCloseWindow", 0x0D08 }, { ")/$%!VpeUDOPaint", 0x0D0A }, { ")/$%!VpeBeforeMail", 0x0D0B },
	{ ")/$%!VpeAfterMail", 0x0D0C }, { ")/$%!VpeCanClose", 0x0D0D }, { ")/$%!VpeBeforeOpenFile", 0x0D13 },
	{ ")/$%!VpeAfterOpenFile", 0x0D14 }, { ")/$%!VpeBeforeSaveFile", 0x0D15 }, { ")/$%!VpeAfterSaveFile", 0x0D16 },
};

/* The settings that shape an object go with it: those whose names start with one of these. */
static const char *const shaping[] = {
	"Pen", "Bkg", "Hatch", "Font", "Bold", "Italic", "Underlined", "StrikeOut", "TextColor",
	"TextAlignment", "Charset", "Barcode", "Bar2D", "Picture", "CornerRadius", "Rotation",
	"Transparent", "DataMatrix", "QRCode", "Aztec", "PDF417", "Chart", "ObjectID", "Printable",
	"Viewable", "Streamable", "Shadowed", "Divider", "AltDivider", "BottomLine", "Bookmark",
	"LeftIndent", "RightIndent", "FirstIndent", "Space", "Keep", "ParagraphControl", "Tabs",
	"DefaultTabSize", "CharPlacement", "FormField", "RTF", "EmbeddedFlagParser",
	"InsertAtBottomZOrder",
};

/* user32 stand-in, beside this library */
extern unsigned int RegisterWindowMessageA(const char *name);
extern intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam);

#define MAGIC_DOC 0x434F4456u
#define MAGIC_OBJECT 0x4A424F56u
#define MAGIC_TEXT_BLOCK 0x4B4C4256u
#define MAGIC_CHART_DATA 0x54524356u
#define MAGIC_STREAM 0x4D525356u

struct setting {
	char *name;
	char *str;
	double num;
	struct setting *next;
};

struct page;

struct object {
	unsigned int magic;
	char kind[16];
	int seq;
	double left, top, right, bottom;
	char *text;
	char *settings;
	int lparam;
	struct page *page;
	struct object *next;
};

struct page {
	double width, height;
	int orientation;
	double out[4];
	struct object *first;
	char *devdata;
};

struct stored_set {
	int id;
	struct setting *settings;
	struct stored_set *next;
};

struct position {
	double rect[4];
	struct position *next;
};

struct definition {
	double rect[4];
	char *text;
};

struct doc {
	unsigned int magic;
	intptr_t hwnd;
	VPE_MSG_CALLBACK callback;
	struct setting *settings;
	struct page **pages;
	int page_count, current;
	double last[4];
	double render[2];
	double default_out[4];
	struct definition header, footer;
	struct stored_set *sets;
	struct position *positions;
	char *file;
	int read_only;
	int last_error;
	int seq;
	int licensed;
	int printing, printed_page;
	int preview_visible;
	int keys[64][4];
	int key_count;
	int ext[16];
	struct object *clicked;
	double udo[4];
	intptr_t udo_dc;
	struct doc *templates, *next_template;
};

struct text_block {
	unsigned int magic;
	struct doc *doc;
	char *text;
	double width;
	int written;
};

struct chart_data {
	unsigned int magic;
	int columns, rows;
};

struct stream {
	unsigned int magic;
	char *data;
	size_t size;
	int chunk;
};

static int picture_cache_size = 32768;
static long picture_cache_used;

/* ---- handles ---- */

static struct doc *doc_of(void *h)
{
	struct doc *d = h;
	return d != NULL && d->magic == MAGIC_DOC ? d : NULL;
}

static struct object *object_of(void *h)
{
	struct object *o = h;
	return o != NULL && o->magic == MAGIC_OBJECT ? o : NULL;
}

static struct stream *stream_of(void *h)
{
	struct stream *s = h;
	return s != NULL && s->magic == MAGIC_STREAM ? s : NULL;
}

static char *copy(const char *s)
{
	return strdup(s != NULL ? s : "");
}

/* ---- settings ---- */

static struct setting *find_setting(struct setting *list, const char *name)
{
	for (; list != NULL; list = list->next)
		if (strcmp(list->name, name) == 0)
			return list;
	return NULL;
}

static struct setting *put_setting(struct doc *d, const char *name)
{
	struct setting *s = find_setting(d->settings, name);
	if (s == NULL) {
		s = calloc(1, sizeof *s);
		s->name = strdup(name);
		s->next = d->settings;
		d->settings = s;
	}
	free(s->str);
	s->str = NULL;
	return s;
}

static void set_num(void *h, const char *name, double value)
{
	struct doc *d = doc_of(h);
	if (d != NULL)
		put_setting(d, name)->num = value;
}

static void set_str(void *h, const char *name, const char *value)
{
	struct doc *d = doc_of(h);
	if (d != NULL)
		put_setting(d, name)->str = copy(value);
}

static double get_num(void *h, const char *name)
{
	struct doc *d = doc_of(h);
	struct setting *s = d != NULL ? find_setting(d->settings, name) : NULL;
	size_t i;
	if (s != NULL)
		return s->num;
	for (i = 0; i < sizeof defaults / sizeof defaults[0]; i++)
		if (strcmp(defaults[i].name, name) == 0)
			return defaults[i].num;
	return 0;
}

static const char *get_str(void *h, const char *name)
{
	struct doc *d = doc_of(h);
	struct setting *s = d != NULL ? find_setting(d->settings, name) : NULL;
	size_t i;
	if (s != NULL)
		return s->str != NULL ? s->str : "";
	for (i = 0; i < sizeof defaults / sizeof defaults[0]; i++)
		if (strcmp(defaults[i].name, name) == 0 && defaults[i].str != NULL)
			return defaults[i].str;
	return "";
}

/* Adds an entry to a setting that lists them, sep apart. */
static void append_entry(void *hDoc, const char *name, const char *sep, const char *entry)
{
	const char *old = get_str(hDoc, name);
	char *t;
	if (doc_of(hDoc) == NULL)
		return;
	t = malloc(strlen(old) + strlen(sep) + strlen(entry) + 1);
	sprintf(t, "%s%s%s", old, *old ? sep : "", entry);
	set_str(hDoc, name, t);
	free(t);
}

static void free_settings(struct setting *s)
{
	while (s != NULL) {
		struct setting *next = s->next;
		free(s->name);
		free(s->str);
		free(s);
		s = next;
	}
}

static struct setting *copy_settings(const struct setting *s)
{
	struct setting *first = NULL, **tail = &first;
	for (; s != NULL; s = s->next) {
		*tail = calloc(1, sizeof **tail);
		(*tail)->name = strdup(s->name);
		(*tail)->str = s->str != NULL ? strdup(s->str) : NULL;
		(*tail)->num = s->num;
		tail = &(*tail)->next;
	}
	return first;
}

/* Writes a string in double quotes, with \ " and line ends escaped. */
static void put_quoted(FILE *f, const char *s)
{
	fputc('"', f);
	for (; s != NULL && *s; s++) {
		if (*s == '"' || *s == '\\')
			fprintf(f, "\\%c", *s);
		else if (*s == '\n')
			fputs("\\n", f);
		else if (*s == '\r')
			fputs("\\r", f);
		else if (*s == '\t')
			fputs("\\t", f);
		else
			fputc(*s, f);
	}
	fputc('"', f);
}

/* The settings in force that shape an object, as "Name=value" words. */
static char *shaping_settings(struct doc *d)
{
	char *buf = NULL;
	size_t size = 0, i;
	FILE *f = open_memstream(&buf, &size);
	struct setting *s;
	int n = 0;
	for (s = d->settings; s != NULL; s = s->next)
		for (i = 0; i < sizeof shaping / sizeof shaping[0]; i++)
			if (strncmp(s->name, shaping[i], strlen(shaping[i])) == 0) {
				fprintf(f, "%s%s=", n++ ? " " : "", s->name);
				if (s->str != NULL)
					put_quoted(f, s->str);
				else
					fprintf(f, "%.10g", s->num);
				break;
			}
	fclose(f);
	return buf;
}

/* ---- notifications ---- */

static int notify(struct doc *d, enum note n, intptr_t wParam, intptr_t lParam)
{
	if (d->callback != NULL)
		return d->callback(notes[n].code, (int)wParam, (int)lParam);
	if (d->hwnd != 0)
		return (int)SendMessage(d->hwnd, (int)RegisterWindowMessageA(notes[n].name), wParam, lParam);
	return 0;
}

/* ---- pages and objects ---- */

static double font_size(struct doc *d)
{
	return get_num(d, "FontSize") * POINT;
}

static struct page *current_page(struct doc *d)
{
	return d->pages[d->current];
}

static void free_object(struct object *o)
{
	o->magic = 0;
	free(o->text);
	free(o->settings);
	free(o);
}

static void clear_objects(struct page *p)
{
	while (p->first != NULL) {
		struct object *next = p->first->next;
		free_object(p->first);
		p->first = next;
	}
}

static void free_page(struct page *p)
{
	clear_objects(p);
	free(p->devdata);
	free(p);
}

static struct object *add_object_to(struct doc *d, struct page *p, const char *kind, const double r[4], const char *text)
{
	struct object *o = calloc(1, sizeof *o), **tail;
	o->magic = MAGIC_OBJECT;
	snprintf(o->kind, sizeof o->kind, "%s", kind);
	o->seq = ++d->seq;
	o->left = r[0];
	o->top = r[1];
	o->right = r[2];
	o->bottom = r[3];
	o->text = copy(text);
	o->settings = shaping_settings(d);
	o->page = p;
	for (tail = &p->first; *tail != NULL; tail = &(*tail)->next)
		;
	*tail = o;
	memcpy(d->last, r, sizeof d->last);
	return o;
}

static struct object *add_object(struct doc *d, const char *kind, const double r[4], const char *text)
{
	return add_object_to(d, current_page(d), kind, r, text);
}

/* A new page with the document's page settings and output rectangle, headers and footers on it. */
static struct page *new_page(struct doc *d, int at)
{
	struct page *p = calloc(1, sizeof *p);
	p->width = get_num(d, "PageWidth");
	p->height = get_num(d, "PageHeight");
	p->orientation = (int)get_num(d, "PageOrientation");
	memcpy(p->out, d->default_out, sizeof p->out);
	d->pages = realloc(d->pages, (d->page_count + 1) * sizeof *d->pages);
	memmove(d->pages + at + 1, d->pages + at, (d->page_count - at) * sizeof *d->pages);
	d->pages[at] = p;
	d->page_count++;
	if (d->header.text != NULL)
		add_object_to(d, p, "Header", d->header.rect, d->header.text);
	if (d->footer.text != NULL)
		add_object_to(d, p, "Footer", d->footer.rect, d->footer.text);
	return p;
}

static void set_last_error(struct doc *d, int error)
{
	d->last_error = error;
}

/* Resolves the coordinate flags against the previous object and the output rectangle. */
static double coordinate(struct doc *d, double v)
{
	const double *out = current_page(d)->out;
	if (v == VLEFT)
		return d->last[0];
	if (v == VTOP)
		return d->last[1];
	if (v == VRIGHT)
		return d->last[2];
	if (v == VBOTTOM)
		return d->last[3];
	if (v == VLEFTMARGIN)
		return out[0];
	if (v == VTOPMARGIN)
		return out[1];
	if (v == VRIGHTMARGIN)
		return out[2];
	if (v == VBOTTOMMARGIN)
		return out[3];
	return v;
}

/* x, y, x2, y2 with their flags resolved; a free x2 or y2 stays VFREE for the caller to size. */
static void resolve(struct doc *d, double x, double y, double x2, double y2, double r[4])
{
	r[0] = x == VFREE ? current_page(d)->out[0] : coordinate(d, x);
	r[1] = y == VFREE ? d->last[3] : coordinate(d, y);
	r[2] = x2 == VFREE ? VFREE : coordinate(d, x2);
	r[3] = y2 == VFREE ? VFREE : coordinate(d, y2);
}

/* ---- text layout ---- */

static size_t chars(const char *s, size_t n)
{
	size_t c = 0, i;
	for (i = 0; i < n; i++)
		if (((unsigned char)s[i] & 0xC0) != 0x80)
			c++;
	return c;
}

/* Bytes of the first n characters of s. */
static size_t bytes_of(const char *s, size_t n)
{
	size_t i = 0;
	while (s[i] && n > 0) {
		i++;
		while (((unsigned char)s[i] & 0xC0) == 0x80)
			i++;
		n--;
	}
	return i;
}

struct lines {
	char **line;
	int count;
};

static void add_line(struct lines *l, const char *s, size_t n)
{
	l->line = realloc(l->line, (l->count + 1) * sizeof *l->line);
	l->line[l->count] = malloc(n + 1);
	memcpy(l->line[l->count], s, n);
	l->line[l->count][n] = 0;
	l->count++;
}

static void free_lines(struct lines *l)
{
	int i;
	for (i = 0; i < l->count; i++)
		free(l->line[i]);
	free(l->line);
}

/* Wraps text at per_line characters: a word that does not fit goes to the next line, a word
 * longer than a line is cut; every line break in the text starts a new line. */
static struct lines wrap(const char *text, int per_line)
{
	struct lines l = { NULL, 0 };
	const char *p = text != NULL ? text : "";
	if (per_line < 1)
		per_line = 1;
	do {
		size_t n = strcspn(p, "\r\n");
		const char *end = p + n;
		const char *start = p;
		while (1) {
			const char *q = start, *cut = NULL;
			size_t used = 0;
			while (q < end) {
				size_t w = strcspn(q, " ");
				if (q + w > end)
					w = end - q;
				if (used + (used ? 1 : 0) + chars(q, w) > (size_t)per_line) {
					if (used == 0)
						cut = q + bytes_of(q, per_line);
					break;
				}
				used += (used ? 1 : 0) + chars(q, w);
				q += w;
				cut = q;
				if (q < end)
					q++;
			}
			if (cut == NULL)
				cut = end;
			add_line(&l, start, cut - start);
			start = cut;
			while (start < end && *start == ' ')
				start++;
			if (start >= end)
				break;
		}
		p = end;
		if (*p == '\r' && p[1] == '\n')
			p++;
		if (*p)
			p++;
		else
			break;
	} while (1);
	return l;
}

static int per_line(struct doc *d, double width)
{
	return (int)floor(width / (font_size(d) * AVERAGE_CHAR_WIDTH) + 1e-9);
}

static double line_height(struct doc *d)
{
	return font_size(d) * LINE_HEIGHT;
}

static int auto_break(struct doc *d)
{
	int mode = (int)get_num(d, "AutoBreak");
	return mode == AUTO_BREAK_ON || mode == AUTO_BREAK_FULL;
}

/* PageBreak when text of a free height would run past the bottom of the output rectangle. */
static int render_status(struct doc *d, int free_bottom, double bottom)
{
	return free_bottom && auto_break(d) && bottom > current_page(d)->out[3] ? RENDER_PAGE_BREAK : RENDER_NO_PAGE_BREAK;
}

static char *join(struct lines *l, int from, int to)
{
	size_t n = 0;
	int i;
	char *s;
	for (i = from; i < to; i++)
		n += strlen(l->line[i]) + 1;
	s = calloc(n + 1, 1);
	for (i = from; i < to; i++) {
		if (i > from)
			strcat(s, "\n");
		strcat(s, l->line[i]);
	}
	return s;
}

/* Lays out text in the rectangle; with render set only measures it. A free right edge is the
 * right margin, a free bottom is the bottom of the last line. With auto page break on, text that
 * runs past the bottom of the output rectangle continues at its top on a new page. Returns the
 * bottom of the text (the object's bottom when it was given), or the RenderStatus when rendering. */
static double text(struct doc *d, const char *kind, double x, double y, double x2, double y2, const char *s, int render)
{
	double r[4], lh = line_height(d), bottom;
	struct lines l;
	int first = 0, breaks = 0;
	if (s == NULL)
		s = "";
	resolve(d, x, y, x2, y2, r);
	if (r[2] == VFREE)
		r[2] = current_page(d)->out[2] > r[0] ? current_page(d)->out[2] : r[0] + font_size(d) * AVERAGE_CHAR_WIDTH * chars(s, strlen(s));
	l = wrap(s, per_line(d, r[2] - r[0]));
	bottom = r[3] != VFREE ? r[3] : r[1] + l.count * lh;
	d->render[0] = r[2] - r[0];
	d->render[1] = bottom - r[1];
	if (render) {
		free_lines(&l);
		return render_status(d, r[3] == VFREE, bottom);
	}
	while (r[3] == VFREE && auto_break(d)) {
		double out_bottom = current_page(d)->out[3];
		int fit = (int)floor((out_bottom - r[1]) / lh + 1e-9);
		double part[4];
		char *piece;
		if (r[1] + (l.count - first) * lh <= out_bottom + 1e-9)
			break;
		if (fit < 1 && r[1] <= current_page(d)->out[1] + 1e-9)
			break; /* not one line fits on an empty page: it stays, running past */
		if (fit < 0)
			fit = 0;
		part[0] = r[0];
		part[1] = r[1];
		part[2] = r[2];
		part[3] = r[1] + fit * lh;
		if (fit > 0) {
			piece = join(&l, first, first + fit);
			add_object(d, kind, part, piece);
			free(piece);
		}
		first += fit;
		new_page(d, d->page_count);
		d->current = d->page_count - 1;
		r[1] = current_page(d)->out[1];
		breaks++;
		notify(d, N_AUTO_PAGE_BREAK, 0, 0);
	}
	if (r[3] == VFREE)
		r[3] = r[1] + (l.count - first) * lh;
	{
		char *rest = breaks ? join(&l, first, l.count) : NULL;
		add_object(d, kind, r, rest != NULL ? rest : s);
		free(rest);
	}
	free_lines(&l);
	return r[3];
}

/* A shape or code in the rectangle; a free edge gives it the plain size. */
static struct object *shape(struct doc *d, const char *kind, double x, double y, double x2, double y2, const char *s)
{
	double r[4];
	resolve(d, x, y, x2, y2, r);
	if (r[2] == VFREE)
		r[2] = r[0] + PICTURE_SIZE;
	if (r[3] == VFREE)
		r[3] = r[1] + PICTURE_SIZE;
	return add_object(d, kind, r, s);
}

/* ---- listings: what WriteDoc writes and ReadDoc reads ---- */

static void write_object(FILE *f, struct object *o)
{
	fprintf(f, "object %s %d %.10g %.10g %.10g %.10g %d ", o->kind, o->seq, o->left, o->top, o->right, o->bottom, o->lparam);
	put_quoted(f, o->text);
	fputc(' ', f);
	put_quoted(f, o->settings);
	fputc('\n', f);
}

/* A page; given an area, that is its output rectangle and only the objects in it are written. */
static void write_page(FILE *f, struct page *p, const double *area)
{
	struct object *o;
	const double *out = area != NULL ? area : p->out;
	fprintf(f, "page %.10g %.10g %d %.10g %.10g %.10g %.10g\n", p->width, p->height, p->orientation,
		out[0], out[1], out[2], out[3]);
	for (o = p->first; o != NULL; o = o->next)
		if (area == NULL || (o->right >= area[0] && o->left <= area[2] && o->bottom >= area[1] && o->top <= area[3]))
			write_object(f, o);
	if (p->devdata != NULL && area == NULL) {
		fputs("devdata ", f);
		put_quoted(f, p->devdata);
		fputc('\n', f);
	}
}

static void write_header(FILE *f, struct doc *d)
{
	fprintf(f, "listing 1 %s\n", d->licensed ? "licensed" : "unlicensed");
}

/* Pages from..to (1-based, inclusive; 0 or less for the first or last). */
static void write_listing(FILE *f, struct doc *d, int from, int to)
{
	int i;
	if (from < 1)
		from = 1;
	if (to < 1 || to > d->page_count)
		to = d->page_count;
	write_header(f, d);
	for (i = from - 1; i < to; i++)
		write_page(f, d->pages[i], NULL);
}

/* Reads a quoted string at *p, advancing past it. */
static char *get_quoted(const char **p)
{
	const char *s = *p;
	char *out, *o;
	while (*s == ' ')
		s++;
	if (*s != '"')
		return NULL;
	out = o = malloc(strlen(s) + 1);
	for (s++; *s && *s != '"'; s++) {
		if (*s == '\\' && s[1]) {
			s++;
			*o++ = *s == 'n' ? '\n' : *s == 'r' ? '\r' : *s == 't' ? '\t' : *s;
		} else
			*o++ = *s;
	}
	*o = 0;
	*p = *s ? s + 1 : s;
	return out;
}

/* Appends the pages from..to of a listing; returns 0 with the error when it is not one. */
static int read_listing(struct doc *d, FILE *f, int from, int to)
{
	char *line = NULL;
	size_t cap = 0;
	int n = 0, ok = 0, page_no = 0, first_new = -1;
	struct page *p = NULL;
	while (getline(&line, &cap, f) >= 0) {
		line[strcspn(line, "\n")] = 0;
		if (n++ == 0) {
			ok = strncmp(line, "listing 1", 9) == 0;
			if (!ok)
				break;
		} else if (strncmp(line, "page ", 5) == 0) {
			p = NULL;
			page_no++;
			if (page_no >= from && (to < 1 || page_no <= to)) {
				p = new_page(d, d->page_count);
				clear_objects(p);
				if (first_new < 0)
					first_new = d->page_count - 1;
				sscanf(line + 5, "%lf %lf %d %lf %lf %lf %lf", &p->width, &p->height, &p->orientation,
					&p->out[0], &p->out[1], &p->out[2], &p->out[3]);
			}
		} else if (strncmp(line, "object ", 7) == 0 && p != NULL) {
			char kind[16];
			int seq, lparam, used = 0;
			double r[4];
			if (sscanf(line + 7, "%15s %d %lf %lf %lf %lf %d %n", kind, &seq, &r[0], &r[1], &r[2], &r[3], &lparam, &used) >= 7 && used > 0) {
				const char *q = line + 7 + used;
				char *t = get_quoted(&q), *s = get_quoted(&q);
				struct object *o = add_object_to(d, p, kind, r, t);
				o->seq = seq;
				o->lparam = lparam;
				free(o->settings);
				o->settings = s != NULL ? s : copy("");
				free(t);
			}
		} else if (strncmp(line, "devdata ", 8) == 0 && p != NULL) {
			const char *q = line + 8;
			free(p->devdata);
			p->devdata = get_quoted(&q);
		}
	}
	free(line);
	if (!ok) {
		set_last_error(d, ERR_FILE_DOC_VERSION);
		return 0;
	}
	if (first_new >= 0)
		d->current = d->page_count - 1;
	set_last_error(d, ERR_OK);
	return 1;
}

static int write_file(struct doc *d, const char *file, int from, int to)
{
	FILE *f = file != NULL && *file ? fopen(file, "w") : NULL;
	if (f == NULL) {
		set_last_error(d, ERR_FILE_CREATE);
		return 0;
	}
	write_listing(f, d, from, to);
	fclose(f);
	set_last_error(d, ERR_OK);
	return 1;
}

/* Opens a file to read: a regular file only, as on Windows, where a folder does not open as a file. */
static FILE *open_to_read(const char *file)
{
	FILE *f = file != NULL && *file ? fopen(file, "r") : NULL;
	struct stat st;
	if (f != NULL && (fstat(fileno(f), &st) != 0 || !S_ISREG(st.st_mode))) {
		fclose(f);
		return NULL;
	}
	return f;
}

static int read_file(struct doc *d, const char *file, int from, int to)
{
	FILE *f = open_to_read(file);
	int ok;
	if (f == NULL) {
		set_last_error(d, ERR_FILE_OPEN);
		return 0;
	}
	ok = read_listing(d, f, from, to);
	fclose(f);
	return ok;
}

static int write_stream(struct doc *d, struct stream *s, int from, int to)
{
	FILE *f;
	if (s == NULL) {
		set_last_error(d, ERR_FILE_CREATE);
		return 0;
	}
	free(s->data);
	s->data = NULL;
	s->size = 0;
	f = open_memstream(&s->data, &s->size);
	write_listing(f, d, from, to);
	fclose(f);
	set_last_error(d, ERR_OK);
	return 1;
}

static int read_stream(struct doc *d, struct stream *s, int from, int to)
{
	FILE *f;
	int ok;
	if (s == NULL || s->size == 0) {
		set_last_error(d, ERR_FILE_READ);
		return 0;
	}
	f = fmemopen(s->data, s->size, "r");
	ok = read_listing(d, f, from, to);
	fclose(f);
	return ok;
}

/* Copies text into a caller's buffer of size bytes. */
static void give(const char *s, char *buf, int size)
{
	if (buf != NULL && size > 0)
		snprintf(buf, size, "%s", s != NULL ? s : "");
}

/* Answers a size query (buf NULL) or fills the buffer within *size bytes. */
static int give_sized(const char *s, char *buf, unsigned int *size)
{
	unsigned int needed = (unsigned int)strlen(s != NULL ? s : "") + 1;
	if (size == NULL)
		return 0;
	if (buf != NULL)
		give(s, buf, (int)*size);
	*size = needed;
	return 1;
}

/* ---- UTF-16 helpers for the generated U variants ---- */

static inline char *wide_to_utf8(const uint16_t *s)
{
	size_t n = utf16_to_utf8(s, -1, NULL, 0);
	char *out = malloc(n + 1);
	utf16_to_utf8(s, -1, out, n);
	out[n] = 0;
	return s != NULL ? out : (free(out), (char *)NULL);
}

/* Writes s as UTF-16 within size units, the terminating zero included; returns the units needed. */
static inline unsigned int utf8_to_wide(const char *s, uint16_t *out, unsigned int size)
{
	size_t n = utf8_to_utf16(s, out, size);
	if (out != NULL && size > 0)
		out[n < size ? n : size - 1] = 0;
	return (unsigned int)n + 1;
}

/* ==== the engine functions ==== */

/* ---- system and licensing ---- */

void VpeSFNH(void *hDoc, void *hook_proc, int lParam)
{
	set_num(hDoc, "SFNHParam", lParam);
	(void)hook_proc;
}

/* The stand-in takes no key: the document stays unlicensed, and nothing depends on a key. */
void VpeLicense(void *hDoc, const char *serial1, const char *serial2)
{
	struct doc *d = doc_of(hDoc);
	(void)serial1;
	(void)serial2;
	if (d != NULL)
		d->licensed = 0;
}

int VpeGetVersion(void)
{
	return ENGINE_VERSION;
}

int VpeGetEdition(void)
{
	return ENGINE_EDITION;
}

int VpeExtIntDA(void *hDoc, int i, int s)
{
	struct doc *d = doc_of(hDoc);
	int old;
	if (d == NULL || i < 0 || i >= (int)(sizeof d->ext / sizeof d->ext[0]))
		return 0;
	old = d->ext[i];
	d->ext[i] = s;
	return old;
}

void VpeEnableMultiThreading(void *hDoc, int yes_no)
{
	set_num(hDoc, "MultiThreading", yes_no);
}

void VpeSetPictureCacheSize(int size)
{
	picture_cache_size = size;
}

int VpeGetPictureCacheSize(void)
{
	return picture_cache_size;
}

int VpeGetPictureCacheUsed(void)
{
	return (int)(picture_cache_used / 1024);
}

/* ---- documents ---- */

static struct doc *open_doc(void *hWndParent, const char *title, int flags)
{
	struct doc *d = calloc(1, sizeof *d);
	d->magic = MAGIC_DOC;
	d->hwnd = (intptr_t)hWndParent;
	set_str(d, "Title", title);
	set_num(d, "WindowFlags", flags);
	d->read_only = (flags & 0x10000) != 0;
	d->default_out[0] = MARGIN;
	d->default_out[1] = MARGIN;
	d->default_out[2] = get_num(d, "PageWidth") - MARGIN;
	d->default_out[3] = get_num(d, "PageHeight") - MARGIN;
	new_page(d, 0);
	d->last[0] = d->last[2] = MARGIN;
	d->last[1] = d->last[3] = MARGIN;
	return d;
}

void *VpeOpenDoc(void *hWndParent, const char *title, int flags)
{
	return open_doc(hWndParent, title, flags);
}

static void free_doc(struct doc *d)
{
	int i;
	d->magic = 0;
	for (i = 0; i < d->page_count; i++)
		free_page(d->pages[i]);
	free(d->pages);
	free_settings(d->settings);
	while (d->sets != NULL) {
		struct stored_set *next = d->sets->next;
		free_settings(d->sets->settings);
		free(d->sets);
		d->sets = next;
	}
	while (d->positions != NULL) {
		struct position *next = d->positions->next;
		free(d->positions);
		d->positions = next;
	}
	free(d->header.text);
	free(d->footer.text);
	free(d->file);
	while (d->templates != NULL) {
		struct doc *next = d->templates->next_template;
		free_doc(d->templates);
		d->templates = next;
	}
	free(d);
}

/* The format of a page read from a file: the first whose size it has, upright or turned to
 * landscape; else user defined (0). */
static int page_format(const struct page *p)
{
	int row;
	for (row = 1; row < (int)(sizeof formats / sizeof formats[0]); row++)
		if ((formats[row][0] == p->width && formats[row][1] == p->height) ||
			(p->orientation == 2 && formats[row][0] == p->height && formats[row][1] == p->width))
			return -row;
	return 0;
}

/* A document kept in a file: read from it when it exists, written back to it on CloseDoc. */
void *VpeOpenDocFile(void *hWndParent, const char *file_name, const char *title, int flags)
{
	struct doc *d;
	FILE *f;
	if (file_name == NULL || *file_name == 0)
		return NULL;
	f = open_to_read(file_name);
	d = open_doc(hWndParent, title, flags);
	d->file = strdup(file_name);
	if (f != NULL) {
		struct page *empty = d->pages[0];
		int ok;
		d->page_count = 0;
		ok = read_listing(d, f, 1, 0);
		fclose(f);
		if (!ok || d->page_count == 0) {
			d->pages[0] = empty;
			d->page_count = 1;
			if (!ok) {
				free_doc(d);
				return NULL;
			}
		} else
			free_page(empty);
		d->current = 0;
		set_num(d, "PageWidth", d->pages[0]->width);
		set_num(d, "PageHeight", d->pages[0]->height);
		set_num(d, "PageOrientation", d->pages[0]->orientation);
		set_num(d, "PageFormat", page_format(d->pages[0]));
	} else if (d->read_only) {
		free_doc(d);
		return NULL;
	}
	return d;
}

/* Writes a document kept in a file back to it, tells the window that it goes, and frees it. */
int VpeCloseDoc(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return 0;
	if (d->file != NULL && !d->read_only)
		write_file(d, d->file, 1, 0);
	d->preview_visible = 0;
	notify(d, N_DESTROY_WINDOW, 0, 0);
	free_doc(d);
	return 1;
}

int VpeGetLastError(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? d->last_error : ERR_COMMON;
}

void VpeSetMsgCallback(void *hDoc, VPE_MSG_CALLBACK callback)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		d->callback = callback;
}

int VpeWriteDoc(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? write_file(d, file_name, 1, 0) : 0;
}

int VpeWriteDocPageRange(void *hDoc, const char *file_name, int from_page, int to_page)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? write_file(d, file_name, from_page, to_page) : 0;
}

int VpeReadDoc(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? read_file(d, file_name, 1, 0) : 0;
}

int VpeReadDocPageRange(void *hDoc, const char *file_name, int from_page, int to_page)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? read_file(d, file_name, from_page, to_page) : 0;
}

/* ---- page setup and navigation ---- */

/* A new size of the current page and of the pages to come: the output rectangles keep their
 * distance to the right and bottom edges. */
static void resize(struct doc *d, double width, double height)
{
	struct page *p = current_page(d);
	d->default_out[2] += width - get_num(d, "PageWidth");
	d->default_out[3] += height - get_num(d, "PageHeight");
	p->out[2] += width - p->width;
	p->out[3] += height - p->height;
	p->width = width;
	p->height = height;
	set_num(d, "PageWidth", width);
	set_num(d, "PageHeight", height);
}

void VpeSetPageWidth(void *hDoc, double page_width)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	resize(d, page_width, current_page(d)->height);
	set_num(d, "PageFormat", 0);
}

void VpeSetPageHeight(void *hDoc, double page_height)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	resize(d, current_page(d)->width, page_height);
	set_num(d, "PageFormat", 0);
}

double VpeGetPageWidth(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? current_page(d)->width : 0;
}

double VpeGetPageHeight(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? current_page(d)->height : 0;
}

/* Landscape puts the longer side across, portrait down. */
void VpeSetPageOrientation(void *hDoc, int orientation)
{
	struct doc *d = doc_of(hDoc);
	struct page *p;
	double w, h;
	if (d == NULL)
		return;
	p = current_page(d);
	w = p->width;
	h = p->height;
	if ((orientation == 2) == (w < h))
		resize(d, h, w);
	p->orientation = orientation;
	set_num(d, "PageOrientation", orientation);
}

int VpeGetPageOrientation(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? current_page(d)->orientation : 0;
}

void VpeSetPageFormat(void *hDoc, int page_dimension)
{
	struct doc *d = doc_of(hDoc);
	int row = -page_dimension;
	if (d == NULL || row < 1 || row >= (int)(sizeof formats / sizeof formats[0]))
		return;
	VpeSetPageWidth(d, formats[row][0]);
	VpeSetPageHeight(d, formats[row][1]);
	set_num(d, "PageFormat", page_dimension);
	if (current_page(d)->orientation == 2)
		VpeSetPageOrientation(d, 2);
}

void VpeSetOutRect(void *hDoc, double x, double y, double x2, double y2)
{
	struct doc *d = doc_of(hDoc);
	double *out;
	if (d == NULL)
		return;
	out = current_page(d)->out;
	out[0] = coordinate(d, x);
	out[1] = coordinate(d, y);
	out[2] = coordinate(d, x2);
	out[3] = coordinate(d, y2);
}

void VpeSetDefOutRect(void *hDoc, double x, double y, double x2, double y2)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	VpeSetOutRect(d, x, y, x2, y2);
	memcpy(d->default_out, current_page(d)->out, sizeof d->default_out);
}

int VpePageBreak(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return 0;
	new_page(d, d->page_count);
	d->current = d->page_count - 1;
	d->last[1] = d->last[3] = current_page(d)->out[1];
	return d->page_count;
}

int VpeGotoPage(void *hDoc, int page)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return 0;
	if (page < 1)
		page = 1;
	if (page > d->page_count)
		page = d->page_count;
	d->current = page - 1;
	return page;
}

int VpeGetPageCount(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? d->page_count : 0;
}

int VpeGetCurrentPage(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? d->current + 1 : 0;
}

int VpeGotoVisualPage(void *hDoc, int page_no)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return 0;
	if (page_no < 1)
		page_no = 1;
	if (page_no > d->page_count)
		page_no = d->page_count;
	set_num(d, "VisualPage", page_no);
	return page_no;
}

/* Inserts a new page before the current one, which it becomes. */
void VpeInsertPage(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		new_page(d, d->current);
}

void VpeClearPage(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	clear_objects(current_page(d));
}

/* Removes the current page; the last page stays, emptied. */
void VpeRemovePage(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	if (d->page_count == 1) {
		VpeClearPage(d);
		return;
	}
	free_page(d->pages[d->current]);
	memmove(d->pages + d->current, d->pages + d->current + 1, (d->page_count - d->current - 1) * sizeof *d->pages);
	d->page_count--;
	if (d->current >= d->page_count)
		d->current = d->page_count - 1;
}

/* ---- positions and sets ---- */

double VpeGet(void *hDoc, double what)
{
	struct doc *d = doc_of(hDoc);
	int code = (int)what;
	if (d == NULL)
		return 0;
	if (what == VLEFT || what == VTOP || what == VRIGHT || what == VBOTTOM || what == VLEFTMARGIN ||
		what == VTOPMARGIN || what == VRIGHTMARGIN || what == VBOTTOMMARGIN)
		return coordinate(d, what);
	switch (code) {
	case VWIDTH:
		return d->last[2] - d->last[0];
	case VHEIGHT:
		return d->last[3] - d->last[1];
	case VRENDERWIDTH:
		return d->render[0];
	case VRENDERHEIGHT:
		return d->render[1];
	case VUDO_LEFT:
		return d->udo[0];
	case VUDO_TOP:
		return d->udo[1];
	case VUDO_RIGHT:
		return d->udo[2];
	case VUDO_BOTTOM:
		return d->udo[3];
	case VUDO_WIDTH:
		return d->udo[2] - d->udo[0];
	case VUDO_HEIGHT:
		return d->udo[3] - d->udo[1];
	case VASCENT:
		return font_size(d) * ASCENT;
	}
	return 0;
}

void VpeSet(void *hDoc, double what, double value)
{
	struct doc *d = doc_of(hDoc);
	double *out;
	if (d == NULL)
		return;
	out = current_page(d)->out;
	if (what == VLEFT)
		d->last[0] = value;
	else if (what == VTOP)
		d->last[1] = value;
	else if (what == VRIGHT)
		d->last[2] = value;
	else if (what == VBOTTOM)
		d->last[3] = value;
	else if (what == VLEFTMARGIN)
		out[0] = value;
	else if (what == VTOPMARGIN)
		out[1] = value;
	else if (what == VRIGHTMARGIN)
		out[2] = value;
	else if (what == VBOTTOMMARGIN)
		out[3] = value;
	else if ((int)what == VRENDERWIDTH)
		d->render[0] = value;
	else if ((int)what == VRENDERHEIGHT)
		d->render[1] = value;
}

void VpeStorePos(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	struct position *p;
	if (d == NULL)
		return;
	p = malloc(sizeof *p);
	memcpy(p->rect, d->last, sizeof p->rect);
	p->next = d->positions;
	d->positions = p;
}

void VpeRestorePos(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	struct position *p = d != NULL ? d->positions : NULL;
	if (p == NULL)
		return;
	memcpy(d->last, p->rect, sizeof d->last);
	d->positions = p->next;
	free(p);
}

static struct stored_set **find_set(struct doc *d, int id)
{
	struct stored_set **s;
	for (s = &d->sets; *s != NULL && (*s)->id != id; s = &(*s)->next)
		;
	return s;
}

void VpeStoreSet(void *hDoc, int id)
{
	struct doc *d = doc_of(hDoc);
	struct stored_set **s;
	if (d == NULL)
		return;
	s = find_set(d, id);
	if (*s == NULL) {
		*s = calloc(1, sizeof **s);
		(*s)->id = id;
	}
	free_settings((*s)->settings);
	(*s)->settings = copy_settings(d->settings);
}

void VpeUseSet(void *hDoc, int id)
{
	struct doc *d = doc_of(hDoc);
	struct stored_set **s;
	if (d == NULL || *(s = find_set(d, id)) == NULL)
		return;
	free_settings(d->settings);
	d->settings = copy_settings((*s)->settings);
}

void VpeRemoveSet(void *hDoc, int id)
{
	struct doc *d = doc_of(hDoc);
	struct stored_set **s, *gone;
	if (d == NULL || *(s = find_set(d, id)) == NULL)
		return;
	gone = *s;
	*s = gone->next;
	free_settings(gone->settings);
	free(gone);
}

/* ---- settings made of several values ---- */

void VpeSetPen(void *hDoc, double pen_size, int pen_style, int color)
{
	set_num(hDoc, "PenSize", pen_size);
	set_num(hDoc, "PenStyle", pen_style);
	set_num(hDoc, "PenColor", color);
}

void VpeNoPen(void *hDoc)
{
	set_num(hDoc, "PenSize", 0);
}

void VpeSetFont(void *hDoc, const char *name, int size)
{
	set_str(hDoc, "FontName", name);
	set_num(hDoc, "FontSize", size);
}

void VpeSelectFont(void *hDoc, const char *name, int size)
{
	VpeSetFont(hDoc, name, size);
}

void VpeGetFontName(void *hDoc, char *value, unsigned int *size)
{
	give_sized(get_str(hDoc, "FontName"), value, size);
}

void VpeSetFontAttr(void *hDoc, int alignment, int bold, int underlined, int italic, int strikeout)
{
	set_num(hDoc, "TextAlignment", alignment);
	set_num(hDoc, "Bold", bold);
	set_num(hDoc, "Underlined", underlined);
	set_num(hDoc, "Italic", italic);
	set_num(hDoc, "StrikeOut", strikeout);
}

void VpeSetFontSubstitution(void *hDoc, const char *original_font, const char *subst_font)
{
	char name[512];
	snprintf(name, sizeof name, "FontSubstitution.%s", original_font != NULL ? original_font : "");
	set_str(hDoc, name, subst_font);
}

static void remove_settings(struct doc *d, const char *prefix)
{
	struct setting **s = &d->settings;
	while (*s != NULL) {
		if (strncmp((*s)->name, prefix, strlen(prefix)) == 0) {
			struct setting *gone = *s;
			*s = gone->next;
			gone->next = NULL;
			free_settings(gone);
		} else
			s = &(*s)->next;
	}
}

void VpePurgeFontSubstitution(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		remove_settings(d, "FontSubstitution.");
}

void VpeSetFontControl(void *hDoc, const char *font_name, const char *subst_font_name, int do_embed, int do_subset)
{
	char name[512];
	snprintf(name, sizeof name, "FontControl.%s", font_name != NULL ? font_name : "");
	set_str(hDoc, name, subst_font_name);
	snprintf(name, sizeof name, "FontControl.%s.Embed", font_name != NULL ? font_name : "");
	set_num(hDoc, name, do_embed);
	snprintf(name, sizeof name, "FontControl.%s.Subset", font_name != NULL ? font_name : "");
	set_num(hDoc, name, do_subset);
}

void VpeResetFontControl(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		remove_settings(d, "FontControl.");
}

void VpeSetBarcodeParms(void *hDoc, int main_text, int add_text)
{
	set_num(hDoc, "BarcodeMainTextParms", main_text);
	set_num(hDoc, "BarcodeAddTextParms", add_text);
}

void VpeSetPrintOffset(void *hDoc, double offset_x, double offset_y)
{
	set_num(hDoc, "PrintOffsetX", offset_x);
	set_num(hDoc, "PrintOffsetY", offset_y);
}

void VpeSetPictureDefaultDPI(void *hDoc, int dpix, int dpiy)
{
	set_num(hDoc, "PictureDefaultDPIX", dpix);
	set_num(hDoc, "PictureDefaultDPIY", dpiy);
}

void VpeSetPreviewPosition(void *hDoc, int left, int top)
{
	set_num(hDoc, "PreviewLeft", left);
	set_num(hDoc, "PreviewTop", top);
}

void VpeSetBookmarkDestination(void *hDoc, int bkm_type, double left, double top, double right, double bottom, double zoom_factor)
{
	set_num(hDoc, "BookmarkDestination", bkm_type);
	set_num(hDoc, "BookmarkDestinationLeft", left);
	set_num(hDoc, "BookmarkDestinationTop", top);
	set_num(hDoc, "BookmarkDestinationRight", right);
	set_num(hDoc, "BookmarkDestinationBottom", bottom);
	set_num(hDoc, "BookmarkDestinationZoom", zoom_factor);
}

void VpeSetResourceString(void *hDoc, int resource_id, const char *text)
{
	char name[32];
	snprintf(name, sizeof name, "ResourceString%d", resource_id);
	set_str(hDoc, name, text);
}

void VpeEnableAutoDelete(void *hDoc, int yes_no)
{
	set_num(hDoc, "AutoDelete", yes_no);
}

void VpeEnableClickEvents(void *hDoc, int yes_no)
{
	set_num(hDoc, "ClickEvents", yes_no);
}

void VpeEnableCloseButton(void *hDoc, int enabled)
{
	set_num(hDoc, "CloseButton", enabled);
}

void VpeEnableHelpRouting(void *hDoc, int enabled)
{
	set_num(hDoc, "HelpRouting", enabled);
}

void VpeEnableMailButton(void *hDoc, int enabled)
{
	set_num(hDoc, "MailButton", enabled);
}

void VpeEnablePrintSetupDialog(void *hDoc, int enabled)
{
	set_num(hDoc, "PrintSetupDialog", enabled);
}

/* ---- font metrics ---- */

double VpeGetFontAscent(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? font_size(d) * ASCENT : 0;
}

double VpeGetFontDescent(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? font_size(d) * DESCENT : 0;
}

double VpeGetFontInternalLeading(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? font_size(d) * INTERNAL_LEADING : 0;
}

double VpeGetFontExternalLeading(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? font_size(d) * EXTERNAL_LEADING : 0;
}

double VpeGetCharacterHeight(void *hDoc, const char *s)
{
	struct doc *d = doc_of(hDoc);
	(void)s;
	return d != NULL ? font_size(d) * (ASCENT + DESCENT) : 0;
}

/* The characters of text that fit on one line of the width. */
int VpeComputeSingleLineChars(void *hDoc, const char *text, double width, int mode)
{
	struct doc *d = doc_of(hDoc);
	int fit, n;
	(void)mode;
	if (d == NULL || text == NULL)
		return 0;
	fit = per_line(d, width);
	n = (int)chars(text, strlen(text));
	return fit < n ? (fit > 0 ? fit : 0) : n;
}

/* ---- objects ---- */

void VpeLine(void *hDoc, double x, double y, double x2, double y2)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "Line", x, y, x2, y2, "");
}

void VpeBox(void *hDoc, double x, double y, double x2, double y2)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "Box", x, y, x2, y2, "");
}

void VpeEllipse(void *hDoc, double x, double y, double x2, double y2)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "Ellipse", x, y, x2, y2, "");
}

void VpePie(void *hDoc, double x, double y, double x2, double y2, int begin_angle, int end_angle)
{
	struct doc *d = doc_of(hDoc);
	char angles[32];
	snprintf(angles, sizeof angles, "%d %d", begin_angle, end_angle);
	if (d != NULL)
		shape(d, "Pie", x, y, x2, y2, angles);
}

/* A polyline or polygon: an object whose text is its points, "x,y" each, added as they come. */
static void *poly(void *hDoc, const char *kind)
{
	struct doc *d = doc_of(hDoc);
	double r[4];
	if (d == NULL)
		return NULL;
	memcpy(r, d->last, sizeof r);
	return add_object(d, kind, r, "");
}

void *VpePolyLine(void *hDoc, int size)
{
	(void)size;
	return poly(hDoc, "PolyLine");
}

void *VpePolygon(void *hDoc, int size)
{
	(void)size;
	return poly(hDoc, "Polygon");
}

void VpeAddPolyPoint(void *hDoc, void *p, double x, double y)
{
	struct object *o = object_of(p);
	size_t n;
	int first;
	(void)hDoc;
	if (o == NULL)
		return;
	first = o->text[0] == 0;
	n = strlen(o->text);
	o->text = realloc(o->text, n + 64);
	snprintf(o->text + n, 64, "%s%.10g,%.10g", first ? "" : " ", x, y);
	if (first || x < o->left)
		o->left = x;
	if (first || y < o->top)
		o->top = y;
	if (first || x > o->right)
		o->right = x;
	if (first || y > o->bottom)
		o->bottom = y;
}

void VpeAddPolygonPoint(void *hDoc, void *p, double x, double y)
{
	VpeAddPolyPoint(hDoc, p, x, y);
}

double VpePrint(void *hDoc, double x, double y, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? text(d, "Print", x, y, VFREE, VFREE, s, 0) : 0;
}

double VpePrintBox(void *hDoc, double x, double y, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? text(d, "PrintBox", x, y, VFREE, VFREE, s, 0) : 0;
}

double VpeWrite(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? text(d, "Write", x, y, x2, y2, s, 0) : 0;
}

double VpeWriteBox(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? text(d, "WriteBox", x, y, x2, y2, s, 0) : 0;
}

int VpeRenderPrint(void *hDoc, double x, double y, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? (int)text(d, "Print", x, y, VFREE, VFREE, s, 1) : 0;
}

int VpeRenderPrintBox(void *hDoc, double x, double y, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? (int)text(d, "PrintBox", x, y, VFREE, VFREE, s, 1) : 0;
}

int VpeRenderWrite(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? (int)text(d, "Write", x, y, x2, y2, s, 1) : 0;
}

int VpeRenderWriteBox(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? (int)text(d, "WriteBox", x, y, x2, y2, s, 1) : 0;
}

/* A header or footer: on the current page and on every page made after it. */
static void define(struct doc *d, struct definition *def, const char *kind, double x, double y, double x2, double y2, const char *s)
{
	double r[4];
	struct lines l;
	resolve(d, x, y, x2, y2, r);
	if (r[2] == VFREE)
		r[2] = current_page(d)->out[2];
	l = wrap(s, per_line(d, r[2] - r[0]));
	if (r[3] == VFREE)
		r[3] = r[1] + l.count * line_height(d);
	free_lines(&l);
	memcpy(def->rect, r, sizeof r);
	free(def->text);
	def->text = copy(s);
	add_object(d, kind, r, s);
}

void VpeDefineHeader(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		define(d, &d->header, "Header", x, y, x2, y2, s);
}

void VpeDefineFooter(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		define(d, &d->footer, "Footer", x, y, x2, y2, s);
}

void VpeBarcode(void *hDoc, double x, double y, double x2, double y2, int code_type, const char *code, const char *add_code)
{
	struct doc *d = doc_of(hDoc);
	char *t;
	if (d == NULL)
		return;
	t = malloc(strlen(code != NULL ? code : "") + strlen(add_code != NULL ? add_code : "") + 32);
	sprintf(t, "%d %s%s%s", code_type, code != NULL ? code : "", add_code != NULL && *add_code ? " " : "", add_code != NULL ? add_code : "");
	shape(d, "Barcode", x, y, x2, y2, t);
	free(t);
}

/* The 2D codes: a free side gives a square of the plain size. */
void VpeDataMatrix(void *hDoc, double x, double y, double x2, double y2, const char *lpszText)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "DataMatrix", x, y, x2, y2, lpszText);
}

void VpeQRCode(void *hDoc, double x, double y, double x2, double y2, const char *lpszText)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "QRCode", x, y, x2, y2, lpszText);
}

void VpeAztec(void *hDoc, double x, double y, double x2, double y2, const char *lpszText)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "Aztec", x, y, x2, y2, lpszText);
}

void VpeMaxiCode(void *hDoc, double x, double y, double x2, double y2, const char *lpszText)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "MaxiCode", x, y, x2, y2, lpszText);
}

void VpePDF417(void *hDoc, double x, double y, double x2, double y2, const char *lpszText)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "PDF417", x, y, x2, y2, lpszText);
}

static char *maxicode_text(int nMode, const char *zip, int country, int service, const char *message, int number, int count)
{
	char *t = malloc(strlen(zip != NULL ? zip : "") + strlen(message != NULL ? message : "") + 64);
	sprintf(t, "%d %s %d %d %d/%d %s", nMode, zip != NULL ? zip : "", country, service, number, count, message != NULL ? message : "");
	return t;
}

void VpeMaxiCodeEx(void *hDoc, double x, double y, double x2, double y2, int nMode, const char *lpszZip, int nCountryCode,
	int nServiceClass, const char *lpszMessage, int nSymbolNumber, int nSymbolCount)
{
	struct doc *d = doc_of(hDoc);
	char *t = maxicode_text(nMode, lpszZip, nCountryCode, nServiceClass, lpszMessage, nSymbolNumber, nSymbolCount);
	if (d != NULL)
		shape(d, "MaxiCode", x, y, x2, y2, t);
	free(t);
}

/* The size of a code: as given, else of modules of the given width, one per character and a
 * border of ten. */
static void render_code(void *hDoc, const char *s, double width, double height, double module)
{
	struct doc *d = doc_of(hDoc);
	double side = module * (10 + (double)chars(s != NULL ? s : "", strlen(s != NULL ? s : "")));
	if (d == NULL)
		return;
	d->render[0] = width > 0 ? width : side;
	d->render[1] = height > 0 ? height : side;
}

void VpeRenderDataMatrix(void *hDoc, const char *lpszText, double nWidth, double nHeight, double nModuleWidth)
{
	render_code(hDoc, lpszText, nWidth, nHeight, nModuleWidth);
}

void VpeRenderQRCode(void *hDoc, const char *lpszText, double nWidth, double nHeight, double nModuleWidth)
{
	render_code(hDoc, lpszText, nWidth, nHeight, nModuleWidth);
}

void VpeRenderAztec(void *hDoc, const char *lpszText, double nWidth, double nHeight, double nModuleWidth)
{
	render_code(hDoc, lpszText, nWidth, nHeight, nModuleWidth);
}

void VpeRenderPDF417(void *hDoc, const char *lpszText, double nWidth, double nHeight, double nModuleWidth)
{
	render_code(hDoc, lpszText, nWidth, nHeight, nModuleWidth);
}

/* A MaxiCode symbol has one size. */
void VpeRenderMaxiCode(void *hDoc, const char *lpszText)
{
	(void)lpszText;
	render_code(hDoc, "", 2.82, 2.68, 0);
}

void VpeRenderMaxiCodeEx(void *hDoc, int nMode, const char *lpszZip, int nCountryCode, int nServiceClass, const char *lpszMessage,
	int nSymbolNumber, int nSymbolCount)
{
	(void)nMode, (void)lpszZip, (void)nCountryCode, (void)nServiceClass, (void)lpszMessage, (void)nSymbolNumber, (void)nSymbolCount;
	render_code(hDoc, "", 2.82, 2.68, 0);
}

/* ---- pictures ---- */

static long file_size(const char *file)
{
	FILE *f = open_to_read(file);
	long n;
	if (f == NULL)
		return -1;
	fseek(f, 0, SEEK_END);
	n = ftell(f);
	fclose(f);
	return n;
}

/* A picture file that cannot be read fails with PicImport; the stand-in keeps its name only. */
double VpePicture(void *hDoc, double x, double y, double x2, double y2, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	long n = file_size(file_name);
	if (d == NULL)
		return 0;
	if (n < 0) {
		set_last_error(d, ERR_PIC_IMPORT);
		return coordinate(d, y);
	}
	if (get_num(d, "PictureCache") != 0 && picture_cache_used + n <= (long)picture_cache_size * 1024)
		picture_cache_used += n;
	set_last_error(d, ERR_OK);
	return shape(d, "Picture", x, y, x2, y2, file_name)->bottom;
}

double VpePictureDIB(void *hDoc, double x, double y, double x2, double y2, void *hDIB)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return 0;
	if (hDIB == NULL) {
		set_last_error(d, ERR_PIC_IMPORT);
		return coordinate(d, y);
	}
	set_last_error(d, ERR_OK);
	return shape(d, "Picture", x, y, x2, y2, "DIB")->bottom;
}

double VpePictureStream(void *hDoc, void *hStream, double x, double y, double x2, double y2, const char *identifier)
{
	struct doc *d = doc_of(hDoc);
	struct stream *s = stream_of(hStream);
	if (d == NULL)
		return 0;
	if (s == NULL || s->size == 0) {
		set_last_error(d, ERR_PIC_IMPORT);
		return coordinate(d, y);
	}
	set_last_error(d, ERR_OK);
	return shape(d, "Picture", x, y, x2, y2, identifier)->bottom;
}

static void render_picture(void *hDoc, double width, double height, int readable)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	if (!readable) {
		set_last_error(d, ERR_PIC_IMPORT);
		return;
	}
	set_last_error(d, ERR_OK);
	d->render[0] = width > 0 && width != VFREE ? width : PICTURE_SIZE;
	d->render[1] = height > 0 && height != VFREE ? height : PICTURE_SIZE;
}

void VpeRenderPicture(void *hDoc, double width, double height, const char *file_name)
{
	render_picture(hDoc, width, height, file_size(file_name) >= 0);
}

void VpeRenderPictureDIB(void *hDoc, double width, double height, void *hDIB)
{
	render_picture(hDoc, width, height, hDIB != NULL);
}

void VpeRenderPictureStream(void *hDoc, void *hStream, double width, double height, const char *identifier)
{
	struct stream *s = stream_of(hStream);
	(void)identifier;
	render_picture(hDoc, width, height, s != NULL && s->size > 0);
}

/* The stand-in reads no picture format: a readable file holds one page. */
int VpeGetPicturePageCount(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	if (file_size(file_name) < 0) {
		if (d != NULL)
			set_last_error(d, ERR_PIC_IMPORT);
		return 0;
	}
	return 1;
}

int VpeGetPicturePageCountStream(void *hDoc, void *hStream)
{
	struct stream *s = stream_of(hStream);
	(void)hDoc;
	return s != NULL && s->size > 0 ? 1 : 0;
}

void VpeGetPictureTypes(void *hDoc, char *s, int size)
{
	(void)hDoc;
	give(PICTURE_TYPES, s, size);
}

/* ---- bookmarks ---- */

void *VpeAddBookmark(void *hDoc, void *parent, const char *title)
{
	struct doc *d = doc_of(hDoc);
	struct object *p = object_of(parent), *o;
	double r[4];
	char *t;
	if (d == NULL)
		return NULL;
	memcpy(r, d->last, sizeof r);
	o = add_object(d, "Bookmark", r, title);
	if (p != NULL) {
		t = malloc(strlen(o->settings) + 32);
		sprintf(t, "%s%sParent=%d", o->settings, *o->settings ? " " : "", p->seq);
		free(o->settings);
		o->settings = t;
	}
	return o;
}

/* ---- text blocks ---- */

void *VpeCreateTextBlock(void *hDoc, const char *text)
{
	struct doc *d = doc_of(hDoc);
	struct text_block *b;
	if (d == NULL)
		return NULL;
	b = calloc(1, sizeof *b);
	b->magic = MAGIC_TEXT_BLOCK;
	b->doc = d;
	b->text = copy(text);
	b->width = current_page(d)->out[2] - current_page(d)->out[0];
	return b;
}

static struct text_block *block_of(void *h)
{
	struct text_block *b = h;
	return b != NULL && b->magic == MAGIC_TEXT_BLOCK ? b : NULL;
}

static int block_lines(struct text_block *b)
{
	struct lines l = wrap(b->text, per_line(b->doc, b->width));
	int n = l.count;
	free_lines(&l);
	return n;
}

void VpeTextBlockSetWidth(void *hTextBlock, double width)
{
	struct text_block *b = block_of(hTextBlock);
	if (b != NULL)
		b->width = width;
}

double VpeTextBlockGetWidth(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	return b != NULL ? b->width : 0;
}

int VpeTextBlockGetLineCount(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	return b != NULL ? block_lines(b) : 0;
}

double VpeTextBlockGetHeight(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	return b != NULL ? block_lines(b) * line_height(b->doc) : 0;
}

double VpeTextBlockGetRangeHeight(void *hTextBlock, int nFirstLine, int nLineCount)
{
	struct text_block *b = block_of(hTextBlock);
	int n;
	if (b == NULL || nFirstLine < 0 || nLineCount < 0)
		return 0;
	n = block_lines(b) - nFirstLine;
	if (nLineCount < n)
		n = nLineCount;
	return n > 0 ? n * line_height(b->doc) : 0;
}

/* True while lines are left to write. */
int VpeTextBlockHasText(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	return b != NULL && b->text[0] && b->written < block_lines(b);
}

void VpeTextBlockReset(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	if (b != NULL)
		b->written = 0;
}

void VpeTextBlockRelease(void *hTextBlock)
{
	struct text_block *b = block_of(hTextBlock);
	if (b == NULL)
		return;
	b->magic = 0;
	free(b->text);
	free(b);
}

/* The next lines of the block (all left when nLineCount is negative), at the position; returns
 * their bottom. */
static double write_block(void *hDoc, void *hTextBlock, double Left, double Top, int nLineCount, int render)
{
	struct doc *d = doc_of(hDoc);
	struct text_block *b = block_of(hTextBlock);
	struct lines l;
	double r[4];
	int n;
	if (d == NULL || b == NULL)
		return 0;
	l = wrap(b->text, per_line(b->doc, b->width));
	n = l.count - b->written;
	if (nLineCount >= 0 && nLineCount < n)
		n = nLineCount;
	if (render) {
		free_lines(&l);
		d->render[0] = b->width;
		d->render[1] = n * line_height(d);
		return d->render[1];
	}
	resolve(d, Left, Top, VFREE, VFREE, r);
	r[2] = r[0] + b->width;
	r[3] = r[1] + n * line_height(d);
	if (n > 0) {
		char *t = join(&l, b->written, b->written + n);
		add_object(d, "TextBlock", r, t);
		free(t);
		b->written += n;
	}
	free_lines(&l);
	return r[3];
}

double VpeWriteTextBlock(void *hDoc, void *hTextBlock, double Left, double Top, int nLineCount)
{
	return write_block(hDoc, hTextBlock, Left, Top, nLineCount, 0);
}

double VpeRenderTextBlock(void *hDoc, void *hTextBlock, int nLineCount)
{
	return write_block(hDoc, hTextBlock, 0, 0, nLineCount, 1);
}

/* ---- RTF: the RTF text is kept on the object; its plain text gives the size ---- */

static char *rtf_plain(const char *rtf)
{
	char *out = malloc(strlen(rtf != NULL ? rtf : "") + 1), *o = out;
	const char *s = rtf != NULL ? rtf : "";
	int skip = 0, depth = 0;
	while (*s) {
		if (*s == '{') {
			depth++;
			if (s[1] == '\\' && s[2] == '*' && !skip)
				skip = depth;
			s++;
		} else if (*s == '}') {
			if (skip == depth)
				skip = 0;
			depth--;
			s++;
		} else if (*s == '\\' && (s[1] == '\\' || s[1] == '{' || s[1] == '}')) {
			if (!skip)
				*o++ = s[1];
			s += 2;
		} else if (*s == '\\' && s[1] == '\'' && s[2] && s[3]) {
			if (!skip)
				*o++ = '?';
			s += 4;
		} else if (*s == '\\') {
			const char *w = ++s;
			while ((*s >= 'a' && *s <= 'z') || (*s >= 'A' && *s <= 'Z'))
				s++;
			if (!skip && ((s - w == 3 && strncmp(w, "par", 3) == 0) || (s - w == 4 && strncmp(w, "line", 4) == 0)))
				*o++ = '\n';
			if (*s == '-')
				s++;
			while (*s >= '0' && *s <= '9')
				s++;
			if (*s == ' ')
				s++;
			else if (s == w && *s)
				s++;
		} else if (*s == '\r' || *s == '\n') {
			s++;
		} else {
			if (!skip)
				*o++ = *s;
			s++;
		}
	}
	*o = 0;
	return out;
}

static char *file_text(const char *file)
{
	long n = file_size(file);
	FILE *f;
	char *t;
	if (n < 0 || (f = open_to_read(file)) == NULL)
		return NULL;
	t = calloc(n + 1, 1);
	if (fread(t, 1, n, f) != (size_t)n)
		t[0] = 0;
	fclose(f);
	return t;
}

static char *stream_text(void *hStream)
{
	struct stream *s = stream_of(hStream);
	char *t;
	if (s == NULL)
		return NULL;
	t = calloc(s->size + 1, 1);
	if (s->size)
		memcpy(t, s->data, s->size);
	return t;
}

/* Lays out RTF (NULL when its file or stream could not be read): the object keeps the RTF, the
 * plain text gives its size. */
static double rtf(void *hDoc, const char *kind, double x, double y, double x2, double y2, char *s, int render)
{
	struct doc *d = doc_of(hDoc);
	char *plain;
	double r[4], bottom, status;
	struct lines l;
	if (d == NULL || s == NULL) {
		if (d != NULL)
			set_last_error(d, ERR_FILE_OPEN);
		free(s);
		return 0;
	}
	plain = rtf_plain(s);
	resolve(d, x, y, x2, y2, r);
	if (r[2] == VFREE)
		r[2] = current_page(d)->out[2];
	l = wrap(plain, per_line(d, r[2] - r[0]));
	bottom = r[3] != VFREE ? r[3] : r[1] + l.count * line_height(d);
	free_lines(&l);
	free(plain);
	d->render[0] = r[2] - r[0];
	d->render[1] = bottom - r[1];
	status = render_status(d, r[3] == VFREE, bottom);
	if (!render) {
		r[3] = bottom;
		add_object(d, kind, r, s);
	}
	free(s);
	set_last_error(d, ERR_OK);
	return render ? status : bottom;
}

double VpeWriteRTF(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return rtf(hDoc, "RTF", x, y, x2, y2, copy(s), 0);
}

double VpeWriteBoxRTF(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return rtf(hDoc, "RTFBox", x, y, x2, y2, copy(s), 0);
}

double VpeWriteRTFFile(void *hDoc, double x, double y, double x2, double y2, const char *file_name)
{
	return rtf(hDoc, "RTF", x, y, x2, y2, file_text(file_name), 0);
}

double VpeWriteBoxRTFFile(void *hDoc, double x, double y, double x2, double y2, const char *file_name)
{
	return rtf(hDoc, "RTFBox", x, y, x2, y2, file_text(file_name), 0);
}

double VpeWriteRTFStream(void *hDoc, void *hStream, double x, double y, double x2, double y2)
{
	return rtf(hDoc, "RTF", x, y, x2, y2, stream_text(hStream), 0);
}

double VpeWriteBoxRTFStream(void *hDoc, void *hStream, double x, double y, double x2, double y2)
{
	return rtf(hDoc, "RTFBox", x, y, x2, y2, stream_text(hStream), 0);
}

int VpeRenderRTF(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return (int)rtf(hDoc, "RTF", x, y, x2, y2, copy(s), 1);
}

int VpeRenderBoxRTF(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return (int)rtf(hDoc, "RTFBox", x, y, x2, y2, copy(s), 1);
}

int VpeRenderRTFFile(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return (int)rtf(hDoc, "RTF", x, y, x2, y2, file_text(s), 1);
}

int VpeRenderBoxRTFFile(void *hDoc, double x, double y, double x2, double y2, const char *s)
{
	return (int)rtf(hDoc, "RTFBox", x, y, x2, y2, file_text(s), 1);
}

int VpeRenderRTFStream(void *hDoc, void *hStream, double x, double y, double x2, double y2)
{
	return (int)rtf(hDoc, "RTF", x, y, x2, y2, stream_text(hStream), 1);
}

int VpeRenderBoxRTFStream(void *hDoc, void *hStream, double x, double y, double x2, double y2)
{
	return (int)rtf(hDoc, "RTFBox", x, y, x2, y2, stream_text(hStream), 1);
}

void *VpeCreateTextBlockRTF(void *hDoc, const char *text)
{
	struct text_block *b = VpeCreateTextBlock(hDoc, NULL);
	if (b != NULL) {
		free(b->text);
		b->text = rtf_plain(text);
	}
	return b;
}

void VpeSetRTFFont(void *hDoc, int ID, const char *name)
{
	char key[32];
	snprintf(key, sizeof key, "RTFFont%d", ID);
	set_str(hDoc, key, name);
}

void VpeSetRTFColor(void *hDoc, int ID, int color)
{
	char key[32];
	snprintf(key, sizeof key, "RTFColor%d", ID);
	set_num(hDoc, key, color);
}

/* Tab positions are kept as one setting, "Tabs", the positions apart by spaces. */
void VpeSetTab(void *hDoc, double tab_position, int reserved)
{
	char add[32];
	(void)reserved;
	snprintf(add, sizeof add, "%.10g", tab_position);
	append_entry(hDoc, "Tabs", " ", add);
}

void VpeClearTab(void *hDoc, double tab_position)
{
	char *t, *o, *w, *save = NULL;
	if (doc_of(hDoc) == NULL)
		return;
	t = strdup(get_str(hDoc, "Tabs"));
	o = calloc(strlen(t) + 1, 1);
	for (w = strtok_r(t, " ", &save); w != NULL; w = strtok_r(NULL, " ", &save))
		if (atof(w) != tab_position)
			sprintf(o + strlen(o), "%s%s", *o ? " " : "", w);
	set_str(hDoc, "Tabs", o);
	free(t);
	free(o);
}

void VpeClearAllTabs(void *hDoc)
{
	set_str(hDoc, "Tabs", "");
}

/* Back to plain paragraphs: indents, spacing, keep settings and tabs go. */
void VpeResetParagraph(void *hDoc)
{
	static const char *const paragraph[] = { "LeftIndent", "RightIndent", "FirstIndent", "Space", "Keep",
		"ParagraphControl", "Tabs", "DefaultTabSize" };
	struct doc *d = doc_of(hDoc);
	size_t i;
	if (d == NULL)
		return;
	for (i = 0; i < sizeof paragraph / sizeof paragraph[0]; i++)
		remove_settings(d, paragraph[i]);
}

/* ---- charts ---- */

void *VpeChartDataCreate(void *hDoc, int columns, int rows)
{
	struct chart_data *c;
	if (doc_of(hDoc) == NULL || columns <= 0 || rows <= 0)
		return NULL;
	c = calloc(1, sizeof *c);
	c->magic = MAGIC_CHART_DATA;
	c->columns = columns;
	c->rows = rows;
	return c;
}

void VpeChart(void *hDoc, double x, double y, double x2, double y2, void *hChartData, int chart_type)
{
	struct doc *d = doc_of(hDoc);
	struct chart_data *c = hChartData;
	char t[64];
	if (d == NULL || c == NULL || c->magic != MAGIC_CHART_DATA)
		return;
	snprintf(t, sizeof t, "%d %dx%d", chart_type, c->columns, c->rows);
	shape(d, "Chart", x, y, x2, y2, t);
}

void VpeSetChartYAutoGridStep(void *hDoc)
{
	set_num(hDoc, "ChartYGridStep", 0);
}

/* ---- memory streams ---- */

void *VpeCreateMemoryStream(void *hDoc, int chunk_size)
{
	struct stream *s;
	if (doc_of(hDoc) == NULL)
		return NULL;
	s = calloc(1, sizeof *s);
	s->magic = MAGIC_STREAM;
	s->chunk = chunk_size;
	return s;
}

int VpeWriteDocStream(void *hDoc, void *hStream)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? write_stream(d, stream_of(hStream), 1, 0) : 0;
}

int VpeWriteDocStreamPageRange(void *hDoc, void *hStream, int from_page, int to_page)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? write_stream(d, stream_of(hStream), from_page, to_page) : 0;
}

int VpeReadDocStream(void *hDoc, void *hStream)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? read_stream(d, stream_of(hStream), 1, 0) : 0;
}

int VpeReadDocStreamPageRange(void *hDoc, void *hStream, int from_page, int to_page)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? read_stream(d, stream_of(hStream), from_page, to_page) : 0;
}

/* ---- the object list ---- */

void *VpeGetFirstObject(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? current_page(d)->first : NULL;
}

/* Nothing can be clicked: the stand-in shows no preview. */
void *VpeGetClickedObject(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? d->clicked : NULL;
}

void VpeDeleteObject(void *hDoc, void *hObject)
{
	struct doc *d = doc_of(hDoc);
	struct object *o = object_of(hObject), **p;
	if (d == NULL || o == NULL)
		return;
	for (p = &o->page->first; *p != NULL && *p != o; p = &(*p)->next)
		;
	if (*p == o)
		*p = o->next;
	if (d->clicked == o)
		d->clicked = NULL;
	free_object(o);
}

/* The id of an object (the ObjectID in force when it was made), or the document's ObjectID. */
int VpeGetObjectID(void *hDoc)
{
	struct object *o = object_of(hDoc);
	const char *id;
	if (o == NULL)
		return (int)get_num(hDoc, "ObjectID");
	id = strstr(o->settings, "ObjectID=");
	return id != NULL && (id == o->settings || id[-1] == ' ') ? atoi(id + 9) : 0;
}

/* ---- templates: a template is a document; the page's margins and settings are taken from it ---- */

/* The template file is a listing, read as ReadDoc reads it; the template is kept until the
 * document that loaded it is closed. */
void *VpeLoadTemplate(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc), *t;
	if (d == NULL)
		return NULL;
	t = open_doc(NULL, "", 0);
	free_page(t->pages[0]);
	t->page_count = 0;
	if (!read_file(t, file_name, 1, 0)) {
		set_last_error(d, t->last_error);
		free_doc(t);
		return NULL;
	}
	t->next_template = d->templates;
	d->templates = t;
	set_last_error(d, ERR_OK);
	return t;
}

void VpeUseTemplateMargins(void *hDoc, void *hTemplate, int page)
{
	struct doc *d = doc_of(hDoc), *t = doc_of(hTemplate);
	if (d == NULL || t == NULL || page < 1 || page > t->page_count)
		return;
	memcpy(current_page(d)->out, t->pages[page - 1]->out, sizeof current_page(d)->out);
}

void VpeUseTemplateSettings(void *hDoc, void *hTemplate, int page)
{
	struct doc *d = doc_of(hDoc), *t = doc_of(hTemplate);
	struct page *p;
	if (d == NULL || t == NULL || page < 1 || page > t->page_count)
		return;
	p = t->pages[page - 1];
	current_page(d)->width = p->width;
	current_page(d)->height = p->height;
	current_page(d)->orientation = p->orientation;
}

void VpeAddColorProfile(void *hDoc, const char *Subtype, const char *OutputCondition, const char *OutputConditionIdentifier,
	const char *RegistryName, const char *Info, const char *FileName)
{
	const char *parts[] = { Subtype, OutputCondition, OutputConditionIdentifier, RegistryName, Info, FileName };
	char *t;
	size_t n = 1, i;
	for (i = 0; i < 6; i++)
		n += strlen(parts[i] != NULL ? parts[i] : "") + 1;
	t = calloc(n, 1);
	for (i = 0; i < 6; i++) {
		if (i)
			strcat(t, "|");
		strcat(t, parts[i] != NULL ? parts[i] : "");
	}
	append_entry(hDoc, "ColorProfiles", "\n", t);
	free(t);
}

/* ---- user drawn objects: painted by the program while their page is printed or exported ---- */

void VpeCreateUDO(void *hDoc, double x, double y, double x2, double y2, int lParam)
{
	struct doc *d = doc_of(hDoc);
	if (d != NULL)
		shape(d, "UDO", x, y, x2, y2, "")->lparam = lParam;
}

void *VpeGetUDODC(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL ? (void *)d->udo_dc : NULL;
}

/* libgdiplus takes a graphics object as its HDC: one of a bitmap of the page is made for the
 * message and freed after it. */
typedef int (*gdip_startup_fn)(uintptr_t *token, const void *input, void *output);
typedef int (*gdip_bitmap_fn)(int width, int height, int stride, int format, void *scan0, void **bitmap);
typedef int (*gdip_graphics_fn)(void *image, void **graphics);
typedef int (*gdip_free_fn)(void *object);

static void paint_udos(struct doc *d, struct page *p, int printing, int dpi_x, int dpi_y)
{
	static void *gdiplus;
	struct object *o;
	void *bitmap = NULL, *graphics = NULL;
	int width, height;
	gdip_bitmap_fn create_bitmap;
	gdip_graphics_fn graphics_of;
	for (o = p->first; o != NULL && strcmp(o->kind, "UDO") != 0; o = o->next)
		;
	if (o == NULL)
		return;
	if (gdiplus == NULL)
		gdiplus = dlopen("libgdiplus.so.0", RTLD_NOW);
	create_bitmap = gdiplus ? (gdip_bitmap_fn)dlsym(gdiplus, "GdipCreateBitmapFromScan0") : NULL;
	graphics_of = gdiplus ? (gdip_graphics_fn)dlsym(gdiplus, "GdipGetImageGraphicsContext") : NULL;
	if (create_bitmap == NULL || graphics_of == NULL)
		return;
	width = (int)(p->width / 2.54 * dpi_x);
	height = (int)(p->height / 2.54 * dpi_y);
	if (create_bitmap(width, height, 0, 0x26200A, NULL, &bitmap) == 18) {
		uintptr_t token;
		int input[4] = { 1, 0, 0, 0 };
		((gdip_startup_fn)dlsym(gdiplus, "GdiplusStartup"))(&token, input, NULL);
		create_bitmap(width, height, 0, 0x26200A, NULL, &bitmap);
	}
	if (bitmap == NULL || graphics_of(bitmap, &graphics) != 0)
		return;
	set_num(d, "UDOIsPrinting", printing);
	set_num(d, "UDOIsExporting", !printing);
	set_num(d, "UDODpiX", dpi_x);
	set_num(d, "UDODpiY", dpi_y);
	for (; o != NULL; o = o->next) {
		if (strcmp(o->kind, "UDO") != 0)
			continue;
		d->udo[0] = o->left / 2.54 * dpi_x;
		d->udo[1] = o->top / 2.54 * dpi_y;
		d->udo[2] = o->right / 2.54 * dpi_x;
		d->udo[3] = o->bottom / 2.54 * dpi_y;
		d->udo_dc = (intptr_t)graphics;
		set_num(d, "UDOlParam", o->lparam);
		notify(d, N_UDO_PAINT, 0, (intptr_t)o);
	}
	d->udo_dc = 0;
	set_num(d, "UDOIsPrinting", 0);
	set_num(d, "UDOIsExporting", 0);
	((gdip_free_fn)dlsym(gdiplus, "GdipDeleteGraphics"))(graphics);
	((gdip_free_fn)dlsym(gdiplus, "GdipDisposeImage"))(bitmap);
}

/* ---- picture export: the listing of the page, with its user drawn objects painted ---- */

static int export_page(struct doc *d, FILE *f, int page_no, const double *area)
{
	int dpi = (int)get_num(d, "DocExportPictureResolution");
	if (page_no < 1 || page_no > d->page_count) {
		set_last_error(d, ERR_PIC_EXPORT);
		return 0;
	}
	paint_udos(d, d->pages[page_no - 1], 0, dpi, dpi);
	write_header(f, d);
	write_page(f, d->pages[page_no - 1], area);
	set_last_error(d, ERR_OK);
	return 1;
}

static int export_to_file(void *hDoc, const char *file_name, int page_no, const double *area)
{
	struct doc *d = doc_of(hDoc);
	FILE *f;
	int ok;
	if (d == NULL)
		return 0;
	f = file_name != NULL && *file_name && page_no >= 1 && page_no <= d->page_count ? fopen(file_name, "w") : NULL;
	if (f == NULL) {
		set_last_error(d, ERR_PIC_EXPORT);
		return 0;
	}
	ok = export_page(d, f, page_no, area);
	fclose(f);
	return ok;
}

static int export_to_stream(void *hDoc, void *hStream, int page_no, const double *area)
{
	struct doc *d = doc_of(hDoc);
	struct stream *s = stream_of(hStream);
	FILE *f;
	int ok;
	if (d == NULL)
		return 0;
	if (s == NULL) {
		set_last_error(d, ERR_PIC_EXPORT);
		return 0;
	}
	free(s->data);
	s->data = NULL;
	s->size = 0;
	f = open_memstream(&s->data, &s->size);
	ok = export_page(d, f, page_no, area);
	fclose(f);
	return ok;
}

int VpePictureExportPage(void *hDoc, const char *file_name, int page_no)
{
	return export_to_file(hDoc, file_name, page_no, NULL);
}

int VpePictureExport(void *hDoc, const char *file_name, int page_no, double x, double y, double x2, double y2)
{
	double area[4] = { x, y, x2, y2 };
	return export_to_file(hDoc, file_name, page_no, area);
}

int VpePictureExportPageStream(void *hDoc, void *hStream, int page_no)
{
	return export_to_stream(hDoc, hStream, page_no, NULL);
}

int VpePictureExportStream(void *hDoc, void *hStream, int page_no, double x, double y, double x2, double y2)
{
	double area[4] = { x, y, x2, y2 };
	return export_to_stream(hDoc, hStream, page_no, area);
}

/* ---- the printer: a device this machine does not have ---- */

int VpeDevEnum(void *hDoc)
{
	return doc_of(hDoc) != NULL ? 1 : 0;
}

void VpeGetDevEntry(void *hDoc, int index, char *device, int size)
{
	give(doc_of(hDoc) != NULL && index == 0 ? PRINTER_NAME : "", device, size);
}

void VpeGetDevice(void *hDoc, char *device, int size)
{
	give(*get_str(hDoc, "Device") ? get_str(hDoc, "Device") : PRINTER_NAME, device, size);
}

int VpeSetDevice(void *hDoc, const char *device)
{
	if (doc_of(hDoc) == NULL || device == NULL || strcmp(device, PRINTER_NAME) != 0)
		return 0;
	set_str(hDoc, "Device", device);
	return 1;
}

int VpeDevEnumPaperBins(void *hDoc)
{
	return doc_of(hDoc) != NULL ? 1 : 0;
}

void VpeGetDevPaperBinName(void *hDoc, int index, char *bin_name, int size)
{
	give(doc_of(hDoc) != NULL && index == 0 ? PAPER_BIN_NAME : "", bin_name, size);
}

int VpeGetDevPaperBinID(void *hDoc, int index)
{
	return doc_of(hDoc) != NULL && index == 0 ? PAPER_BIN_ID : 0;
}

void VpeGetDevFileName(void *hDoc, char *file_name, int size)
{
	give(get_str(hDoc, "DevFileName"), file_name, size);
}

void VpeGetDevJobName(void *hDoc, char *job_name, int size)
{
	give(get_str(hDoc, "DevJobName"), job_name, size);
}

/* The printer setup: the Dev* settings, one "Name=value" a line. */
static const char *const printer_setup[] = { "Device", "DevCopies", "DevCollate", "DevColor", "DevDuplex",
	"DevOrientation", "DevPaperBin", "DevPaperFormat", "DevPaperWidth", "DevPaperHeight", "DevPrintQuality",
	"DevYResolution", "DevScalePercent", "DevTTOption", "DevFromPage", "DevToPage", "DevToFile", "DevFileName",
	"DevJobName" };

int VpeWritePrinterSetup(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	FILE *f;
	size_t i;
	if (d == NULL)
		return 0;
	f = file_name != NULL && *file_name ? fopen(file_name, "w") : NULL;
	if (f == NULL) {
		set_last_error(d, ERR_FILE_CREATE);
		return 0;
	}
	for (i = 0; i < sizeof printer_setup / sizeof printer_setup[0]; i++) {
		struct setting *s = find_setting(d->settings, printer_setup[i]);
		if (s == NULL)
			continue;
		fprintf(f, "%s=", s->name);
		if (s->str != NULL)
			put_quoted(f, s->str);
		else
			fprintf(f, "%.10g", s->num);
		fputc('\n', f);
	}
	fclose(f);
	set_last_error(d, ERR_OK);
	return 1;
}

int VpeReadPrinterSetup(void *hDoc, const char *file_name)
{
	struct doc *d = doc_of(hDoc);
	FILE *f;
	char *line = NULL;
	size_t cap = 0, i;
	if (d == NULL)
		return 0;
	f = open_to_read(file_name);
	if (f == NULL) {
		set_last_error(d, ERR_FILE_OPEN);
		return 0;
	}
	while (getline(&line, &cap, f) >= 0) {
		char *eq = strchr(line, '=');
		line[strcspn(line, "\n")] = 0;
		if (eq == NULL)
			continue;
		*eq = 0;
		for (i = 0; i < sizeof printer_setup / sizeof printer_setup[0]; i++)
			if (strcmp(line, printer_setup[i]) == 0) {
				const char *q = eq + 1;
				if (*q == '"') {
					char *s = get_quoted(&q);
					set_str(d, line, s);
					free(s);
				} else
					set_num(d, line, atof(q));
			}
	}
	free(line);
	fclose(f);
	set_last_error(d, ERR_OK);
	return 1;
}

/* No dialog is shown: the setup is written to the file as it stands. */
int VpeSetupPrinter(void *hDoc, const char *file_name, int dialog_control)
{
	(void)dialog_control;
	return VpeWritePrinterSetup(hDoc, file_name);
}

/* Data for the printer, kept with the page being printed. */
int VpeDevSendData(void *hDoc, const char *data, int size)
{
	struct doc *d = doc_of(hDoc);
	struct page *p;
	size_t n;
	if (d == NULL || !d->printing || data == NULL || size < 0)
		return 0;
	p = d->pages[d->printed_page];
	n = p->devdata != NULL ? strlen(p->devdata) : 0;
	p->devdata = realloc(p->devdata, n + size + 1);
	memcpy(p->devdata + n, data, size);
	p->devdata[n + size] = 0;
	return 1;
}

int VpeIsPrinting(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL && d->printing;
}

/* Prints on no paper: the events come as the pages go, and with DevToFile the pages printed are
 * written to DevFileName as a listing. An Abort answer stops the job. */
void VpePrintDoc(void *hDoc, int with_setup)
{
	struct doc *d = doc_of(hDoc);
	int from, to, options, i;
	FILE *out = NULL;
	if (d == NULL || d->printing)
		return;
	d->printing = 1;
	if (with_setup && get_num(d, "PrintSetupDialog") != 0) {
		if (notify(d, N_PRINT, PRINT_SETUP_START, 0) != 0) {
			notify(d, N_PRINT, PRINT_SETUP_ABORT, 0);
			set_last_error(d, ERR_PRINT_SETUP_ABORT);
			d->printing = 0;
			return;
		}
		notify(d, N_PRINT, PRINT_SETUP_END, 0);
	}
	if (notify(d, N_PRINT, PRINT_START, 0) != 0)
		goto abort;
	from = (int)get_num(d, "DevFromPage");
	to = (int)get_num(d, "DevToPage");
	options = (int)get_num(d, "PrintOptions");
	if (from < 1)
		from = 1;
	if (to < 1 || to > d->page_count)
		to = d->page_count;
	if (get_num(d, "DevToFile") != 0 && *get_str(d, "DevFileName")) {
		out = fopen(get_str(d, "DevFileName"), "w");
		if (out != NULL)
			write_header(out, d);
	}
	for (i = from; i <= to; i++) {
		if ((options & PRINT_EVEN) && i % 2 != 0)
			continue;
		if ((options & PRINT_ODD) && i % 2 == 0)
			continue;
		d->printed_page = i - 1;
		if (notify(d, N_PRINT_NEW_PAGE, i, 0) != 0 || notify(d, N_PRINT_DEV_DATA, i, 0) != 0)
			goto abort;
		paint_udos(d, d->pages[i - 1], 1, (int)get_num(d, "DevYResolution"), (int)get_num(d, "DevYResolution"));
		if (out != NULL)
			write_page(out, d->pages[i - 1], NULL);
	}
	if (out != NULL)
		fclose(out);
	notify(d, N_PRINT, PRINT_END, 0);
	set_last_error(d, ERR_OK);
	d->printing = 0;
	return;
abort:
	if (out != NULL)
		fclose(out);
	notify(d, N_PRINT, PRINT_ABORT, 0);
	set_last_error(d, ERR_CANCELLED);
	d->printing = 0;
}

/* ---- mail: the stand-in mail system writes each message into an outbox folder; no dialog is shown ---- */

int VpeIsMAPIInstalled(void *hDoc)
{
	(void)hDoc;
	return 1;
}

void VpeAddMailReceiver(void *hDoc, const char *receiver, int recip_class)
{
	char *t = malloc(strlen(receiver != NULL ? receiver : "") + 16);
	sprintf(t, "%d:%s", recip_class, receiver != NULL ? receiver : "");
	append_entry(hDoc, "MailReceivers", "\n", t);
	free(t);
}

void VpeClearMailReceivers(void *hDoc)
{
	set_str(hDoc, "MailReceivers", "");
}

void VpeAddMailAttachment(void *hDoc, const char *path, const char *file_name)
{
	char *t = malloc(strlen(path != NULL ? path : "") + strlen(file_name != NULL ? file_name : "") + 2);
	sprintf(t, "%s|%s", path != NULL ? path : "", file_name != NULL ? file_name : "");
	append_entry(hDoc, "MailAttachments", "\n", t);
	free(t);
}

void VpeClearMailAttachments(void *hDoc)
{
	set_str(hDoc, "MailAttachments", "");
}

static void put_field(FILE *f, const char *word, const char *value)
{
	fprintf(f, "%s ", word);
	put_quoted(f, value);
	fputc('\n', f);
}

/* Writes the entries of a setting that lists them, each after the word given. */
static void put_entries(FILE *f, void *hDoc, const char *name, const char *word)
{
	char *list = copy(get_str(hDoc, name)), *line, *rest = list;
	while ((line = strsep(&rest, "\n")) != NULL)
		if (*line)
			fprintf(f, "%s %s\n", word, line);
	free(list);
}

/* BeforeMail (a non-zero answer cancels); the message goes as a new text file into the folder
 * that MAIL_OUTBOX names, else the temporary folder, with the document's listing attached; then
 * AfterMail. */
int VpeMailDoc(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	const char *outbox = getenv("MAIL_OUTBOX");
	char *name;
	int fd;
	FILE *f;
	if (d == NULL)
		return 0;
	if (notify(d, N_BEFORE_MAIL, 0, 0) != 0) {
		set_last_error(d, ERR_CANCELLED);
		return 0;
	}
	if (outbox == NULL || *outbox == 0)
		outbox = getenv("TMPDIR");
	if (outbox == NULL || *outbox == 0)
		outbox = "/tmp";
	name = malloc(strlen(outbox) + 32);
	sprintf(name, "%s/mail-XXXXXX.txt", outbox);
	fd = mkstemps(name, 4);
	f = fd >= 0 ? fdopen(fd, "w") : NULL;
	free(name);
	if (f == NULL) {
		set_last_error(d, ERR_COMMON);
		notify(d, N_AFTER_MAIL, 0, 0);
		return 0;
	}
	put_field(f, "sender", get_str(d, "MailSender"));
	put_entries(f, d, "MailReceivers", "receiver");
	put_field(f, "subject", get_str(d, "MailSubject"));
	put_field(f, "text", get_str(d, "MailText"));
	put_entries(f, d, "MailAttachments", "attachment");
	fputs("attachment document\n", f);
	write_listing(f, d, 1, 0);
	fclose(f);
	set_last_error(d, ERR_OK);
	notify(d, N_AFTER_MAIL, 0, 0);
	return 1;
}

/* ---- files through the preview's dialogs: no dialog is shown ---- */

int VpeGetOpenFileName(void *hDoc, char *file_name, unsigned int *size)
{
	return doc_of(hDoc) != NULL ? give_sized(get_str(hDoc, "OpenFileName"), file_name, size) : 0;
}

int VpeGetSaveFileName(void *hDoc, char *file_name, unsigned int *size)
{
	return doc_of(hDoc) != NULL ? give_sized(get_str(hDoc, "SaveFileName"), file_name, size) : 0;
}

/* BeforeOpenFile (a non-zero answer cancels), the document is read anew from OpenFileName, then
 * AfterOpenFile. */
void VpeOpenFileDialog(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	struct page **old;
	int old_count, i;
	if (d == NULL || notify(d, N_BEFORE_OPEN_FILE, 0, 0) != 0)
		return;
	old = d->pages;
	old_count = d->page_count;
	d->pages = NULL;
	d->page_count = 0;
	if (!read_file(d, get_str(d, "OpenFileName"), 1, 0) || d->page_count == 0) {
		for (i = 0; i < d->page_count; i++)
			free_page(d->pages[i]);
		free(d->pages);
		d->pages = old;
		d->page_count = old_count;
		return;
	}
	for (i = 0; i < old_count; i++)
		free_page(old[i]);
	free(old);
	d->current = 0;
	notify(d, N_AFTER_OPEN_FILE, 0, 0);
}

/* BeforeSaveFile (a non-zero answer cancels), the document is written to SaveFileName, then
 * AfterSaveFile. */
void VpeSaveFileDialog(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL || notify(d, N_BEFORE_SAVE_FILE, 0, 0) != 0)
		return;
	if (write_file(d, get_str(d, "SaveFileName"), 1, 0))
		notify(d, N_AFTER_SAVE_FILE, 0, 0);
}

/* ---- the preview: no window is made ---- */

void *VpeGetWindowHandle(void *hDoc)
{
	(void)hDoc;
	return NULL;
}

void VpePreviewDocSP(void *hDoc, int x, int y, int x2, int y2, int show_hide)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL)
		return;
	set_num(d, "PreviewLeft", x);
	set_num(d, "PreviewTop", y);
	set_num(d, "PreviewRight", x2);
	set_num(d, "PreviewBottom", y2);
	set_num(d, "PreviewState", show_hide);
	d->preview_visible = show_hide != 3;
}

int VpeIsPreviewVisible(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	return d != NULL && d->preview_visible;
}

/* CanClose (a non-zero answer keeps it open), then CloseWindow, and DestroyWindow when auto
 * delete is on, after which the document is freed. */
void VpeClosePreview(void *hDoc)
{
	struct doc *d = doc_of(hDoc);
	if (d == NULL || !d->preview_visible || notify(d, N_CAN_CLOSE, 0, 0) != 0)
		return;
	d->preview_visible = 0;
	notify(d, N_CLOSE_WINDOW, 0, 0);
	if (get_num(d, "AutoDelete") != 0)
		VpeCloseDoc(d);
}

void VpeBringPreviewToTop(void *hDoc)
{
	set_num(hDoc, "PreviewOnTop", 1);
}

void VpeCenterPreview(void *hDoc, int width, int height, void *parent_window)
{
	(void)parent_window;
	set_num(hDoc, "PreviewWidth", width);
	set_num(hDoc, "PreviewHeight", height);
	set_num(hDoc, "PreviewCentered", 1);
}

void VpeRefreshDoc(void *hDoc)
{
	set_num(hDoc, "Refreshes", get_num(hDoc, "Refreshes") + 1);
}

int VpeDispatchAllMessages(void *hDoc)
{
	return doc_of(hDoc) == NULL;
}

static void zoom(void *hDoc, double factor)
{
	double scale = get_num(hDoc, "Scale") * factor;
	if (scale < get_num(hDoc, "MinScale"))
		scale = get_num(hDoc, "MinScale");
	if (scale > get_num(hDoc, "MaxScale"))
		scale = get_num(hDoc, "MaxScale");
	set_num(hDoc, "Scale", scale);
	set_num(hDoc, "ScalePercent", floor(scale * 100 + 0.5));
}

void VpeZoomIn(void *hDoc)
{
	zoom(hDoc, ZOOM_STEP);
}

void VpeZoomOut(void *hDoc)
{
	zoom(hDoc, 1 / ZOOM_STEP);
}

void VpeZoomPreview(void *hDoc, int left, int top, int right, int bottom)
{
	set_num(hDoc, "ZoomLeft", left);
	set_num(hDoc, "ZoomTop", top);
	set_num(hDoc, "ZoomRight", right);
	set_num(hDoc, "ZoomBottom", bottom);
}

void VpeOpenProgressBar(void *hDoc)
{
	set_num(hDoc, "ProgressBarOpen", 1);
}

void VpeCloseProgressBar(void *hDoc)
{
	set_num(hDoc, "ProgressBarOpen", 0);
}

void VpeWriteStatusbar(void *hDoc, const char *text)
{
	set_str(hDoc, "Statusbar", text);
}

/* ---- keys ---- */

void VpeDefineKey(void *hDoc, int gui_function, int key_code, int add_key_code1, int add_key_code2)
{
	struct doc *d = doc_of(hDoc);
	int i;
	if (d == NULL)
		return;
	for (i = 0; i < d->key_count && d->keys[i][1] != key_code; i++)
		;
	if (i == (int)(sizeof d->keys / sizeof d->keys[0]))
		return;
	d->keys[i][0] = gui_function;
	d->keys[i][1] = key_code;
	d->keys[i][2] = add_key_code1;
	d->keys[i][3] = add_key_code2;
	if (i == d->key_count)
		d->key_count++;
}

/* Performs the KeyFunction bound to the key with DefineKey, else the one it names, as the
 * preview would. */
void VpeSendKey(void *hDoc, int vkey)
{
	struct doc *d = doc_of(hDoc);
	int i, f = vkey, visual;
	if (d == NULL)
		return;
	for (i = 0; i < d->key_count; i++)
		if (d->keys[i][1] == vkey)
			f = d->keys[i][0];
	visual = (int)get_num(d, "VisualPage");
	switch (f) {
	case 0x0A:
		VpePrintDoc(d, 1);
		break;
	case 0x0B:
		VpeMailDoc(d);
		break;
	case 0x0C:
		set_num(d, "ScaleMode", 1);
		break;
	case 0x0D:
		set_num(d, "ScaleMode", 2);
		break;
	case 0x0E:
		VpeZoomIn(d);
		break;
	case 0x0F:
		VpeZoomOut(d);
		break;
	case 0x10:
		set_num(d, "GridVisible", get_num(d, "GridVisible") == 0);
		break;
	case 0x11:
		VpeGotoVisualPage(d, 1);
		break;
	case 0x12:
		VpeGotoVisualPage(d, visual - 1);
		break;
	case 0x13:
		VpeGotoVisualPage(d, visual + 1);
		break;
	case 0x14:
		VpeGotoVisualPage(d, d->page_count);
		break;
	case 0x15:
		notify(d, N_HELP, 0, 0);
		break;
	case 0x17:
	case 0x1B:
		VpeClosePreview(d);
		break;
	case 0x19:
		VpeOpenFileDialog(d);
		break;
	case 0x1A:
		VpeSaveFileDialog(d);
		break;
	}
}
