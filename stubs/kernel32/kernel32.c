/*
 * Stand-in for kernel32's library calls, LoadLibrary, GetProcAddress and FreeLibrary, which LAC
 * (DllLoad) and GL.cs import from kernel32; the executable's configuration maps kernel32 to this
 * file. Windows paths come with backslashes, which become slashes. opengl32.dll, which GL.cs loads
 * ahead of its GL calls, is answered with the machine's libGL.
 */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <dlfcn.h>

void *LoadLibrary(const char *name)
{
	char *path, *p, *base;
	void *h;
	if (name == NULL)
		return NULL;
	path = strdup(name);
	if (path == NULL)
		return NULL;
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	base = strrchr(path, '/');
	base = base ? base + 1 : path;
	if (strcasecmp(base, "opengl32.dll") == 0 || strcasecmp(base, "opengl32") == 0)
		h = dlopen("libGL.so.1", RTLD_NOW);
	else
		h = dlopen(path, RTLD_NOW);
	free(path);
	return h;
}

void *GetProcAddress(void *h, const char *name)
{
	if (h == NULL || name == NULL)
		return NULL;
	return dlsym(h, name);
}

int FreeLibrary(void *h)
{
	if (h == NULL)
		return 0;
	return dlclose(h) == 0;
}
