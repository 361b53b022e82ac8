/*
 * Stand-in for user32.dll, the Windows window manager library, for Mono on Linux.
 * Only what the controls and the document engine stand-in call:
 *   RegisterWindowMessageA/W  the same name gives the same message id (0xC000 to 0xFFFF) to every
 *                             caller in the process;
 *   SendMessage               delivers a message synchronously to the window procedure of a Mono
 *                             Windows Forms window and returns what it set as m.Result;
 *   SetFocus, GetFocus        keep and return the focused window handle;
 *   MoveWindow                keeps the window position and succeeds.
 */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#include "utf16.h"

#define FIRST_MESSAGE 0xC000
#define LAST_MESSAGE 0xFFFF

static char *names[LAST_MESSAGE - FIRST_MESSAGE + 1];
static int name_count;

unsigned int RegisterWindowMessageA(const char *name)
{
	int i;
	if (name == NULL || *name == 0)
		return 0;
	for (i = 0; i < name_count; i++)
		if (strcmp(names[i], name) == 0)
			return FIRST_MESSAGE + i;
	if (name_count > LAST_MESSAGE - FIRST_MESSAGE)
		return 0;
	names[name_count] = strdup(name);
	return FIRST_MESSAGE + name_count++;
}

/* The wide name is kept as UTF-8, so a name given as ANSI and as UTF-16 is one message. */
unsigned int RegisterWindowMessageW(const uint16_t *name)
{
	char buf[1024];
	size_t n;
	if (name == NULL)
		return 0;
	n = utf16_to_utf8(name, -1, buf, sizeof buf - 1);
	buf[n < sizeof buf - 1 ? n : sizeof buf - 1] = 0;
	return RegisterWindowMessageA(buf);
}

/* Mono's embedding interface, looked up in the running process. */
typedef void *(*get_root_domain_fn)(void);
typedef void *(*thread_attach_fn)(void *domain);
typedef void *(*image_loaded_fn)(const char *name);
typedef void *(*class_from_name_fn)(void *image, const char *name_space, const char *name);
typedef void *(*method_from_name_fn)(void *klass, const char *name, int param_count);
typedef void *(*runtime_invoke_fn)(void *method, void *obj, void **params, void **exc);
typedef void *(*object_unbox_fn)(void *obj);

intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
	static void *method;
	static runtime_invoke_fn runtime_invoke;
	static object_unbox_fn object_unbox;
	void *args[4], *exc = NULL, *result;

	if (method == NULL) {
		get_root_domain_fn get_root_domain = (get_root_domain_fn)dlsym(RTLD_DEFAULT, "mono_get_root_domain");
		thread_attach_fn thread_attach = (thread_attach_fn)dlsym(RTLD_DEFAULT, "mono_thread_attach");
		image_loaded_fn image_loaded = (image_loaded_fn)dlsym(RTLD_DEFAULT, "mono_image_loaded");
		class_from_name_fn class_from_name = (class_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_from_name");
		method_from_name_fn method_from_name = (method_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
		void *image, *klass;
		runtime_invoke = (runtime_invoke_fn)dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
		object_unbox = (object_unbox_fn)dlsym(RTLD_DEFAULT, "mono_object_unbox");
		if (!get_root_domain || !thread_attach || !image_loaded || !class_from_name || !method_from_name || !runtime_invoke || !object_unbox)
			return 0;
		thread_attach(get_root_domain());
		image = image_loaded("System.Windows.Forms");
		klass = image ? class_from_name(image, "System.Windows.Forms", "XplatUI") : NULL;
		method = klass ? method_from_name(klass, "SendMessage", 4) : NULL;
		if (method == NULL)
			return 0;
	}
	args[0] = &hWnd;
	args[1] = &msg;
	args[2] = &wParam;
	args[3] = &lParam;
	result = runtime_invoke(method, NULL, args, &exc);
	if (exc != NULL || result == NULL)
		return 0;
	return *(intptr_t *)object_unbox(result);
}

static intptr_t focused;

intptr_t SetFocus(intptr_t hWnd)
{
	intptr_t previous = focused;
	focused = hWnd;
	return previous;
}

intptr_t GetFocus(void)
{
	return focused;
}

/* The last position given, kept for the window it was given for. */
static intptr_t moved_window;
static int moved_x, moved_y, moved_width, moved_height;

int MoveWindow(intptr_t hWnd, int x, int y, int width, int height, int repaint)
{
	(void)repaint;
	moved_window = hWnd;
	moved_x = x;
	moved_y = y;
	moved_width = width;
	moved_height = height;
	return 1;
}
