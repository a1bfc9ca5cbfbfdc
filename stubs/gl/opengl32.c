/*
 * Stand-in for the Windows libraries opengl32.dll, glu32.dll, gdi32.dll and user32.dll as far as
 * GL.cs imports them (wgl* context calls, gl* calls, gluPickMatrix, the pixel format calls,
 * SwapBuffers, GetDC, ReleaseDC). It hands the drawing to the machine's OpenGL through GLX on the
 * X display: a control's Handle under Mono's X11 driver is an X window id.
 * GL.cs keeps its handles as 32-bit values, so device contexts and rendering contexts are small
 * indexes into the tables below.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <dlfcn.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <GL/glx.h>

#define MAXH 256

/* PIXELFORMATDESCRIPTOR as GL.cs lays it out (40 bytes). */
typedef struct __attribute__((packed)) {
	uint16_t nSize, nVersion;
	uint32_t dwFlags;
	uint8_t iPixelType, cColorBits, cRedBits, cRedShift, cGreenBits, cGreenShift,
		cBlueBits, cBlueShift, cAlphaBits, cAlphaShift, cAccumBits, cAccumRedBits,
		cAccumGreenBits, cAccumBlueBits, cAccumAlphaBits, cDepthBits, cStencilBits, cAuxBuffers;
	int8_t iLayerType;
	uint8_t bReserved;
	uint32_t dwLayerMask, dwVisibleMask, dwDamageMask;
} PFD;

#define PFD_DOUBLEBUFFER 0x1
#define PFD_DRAW_TO_WINDOW 0x4
#define PFD_SUPPORT_OPENGL 0x20

static Display *dpy;
static GLXFBConfig *cfgs;
static int ncfg;

/* device context: X window, its format, and the GLX window made for it at its last known size */
static struct { Window win; int fmt; GLXWindow glxwin; unsigned w, h; } dcs[MAXH];
static GLXContext ctxs[MAXH];

static int open_display(void)
{
	if (!dpy && (dpy = XOpenDisplay(NULL)) != NULL)
		cfgs = glXGetFBConfigs(dpy, DefaultScreen(dpy), &ncfg);
	return dpy != NULL;
}

static int cfg_attr(int fmt, int attr)
{
	int v = 0;
	glXGetFBConfigAttrib(dpy, cfgs[fmt - 1], attr, &v);
	return v;
}

static int valid_dc(uint32_t hdc) { return hdc > 0 && hdc < MAXH && dcs[hdc].win; }

/* The GLX window to draw into. Mesa reads a window's size only after a swap, so a new GLX window
   is made whenever the X window has changed size since the last one was made. */
static GLXDrawable drawable(uint32_t hdc)
{
	Window root;
	int x, y;
	unsigned w, h, b, d;
	if (!XGetGeometry(dpy, dcs[hdc].win, &root, &x, &y, &w, &h, &b, &d)) return None;
	if (dcs[hdc].glxwin && (w != dcs[hdc].w || h != dcs[hdc].h)) {
		if (glXGetCurrentDrawable() == dcs[hdc].glxwin) glXMakeCurrent(dpy, None, NULL);
		glXDestroyWindow(dpy, dcs[hdc].glxwin);
		dcs[hdc].glxwin = None;
	}
	if (!dcs[hdc].glxwin) {
		dcs[hdc].glxwin = glXCreateWindow(dpy, cfgs[dcs[hdc].fmt - 1], dcs[hdc].win, NULL);
		dcs[hdc].w = w;
		dcs[hdc].h = h;
	}
	return dcs[hdc].glxwin;
}

/* ---- user32 ---- */

uint32_t GetDC(uint32_t hWnd)
{
	uint32_t i;
	for (i = 1; i < MAXH; i++)
		if (!dcs[i].win) {
			dcs[i].win = hWnd;
			dcs[i].fmt = 0;
			return i;
		}
	return 0;
}

int ReleaseDC(uint32_t hWnd, uint32_t hDC)
{
	if (!valid_dc(hDC) || dcs[hDC].win != hWnd) return 0;
	if (dcs[hDC].glxwin) glXDestroyWindow(dpy, dcs[hDC].glxwin);
	dcs[hDC].win = 0;
	dcs[hDC].glxwin = None;
	return 1;
}

/* ---- gdi32 ---- */

/* Picks, among the configurations GLX can draw with into the window's own visual, the one that
   meets the request with the fewest extra depth and colour bits. Returns a 1-based index. */
int ChoosePixelFormat(uint32_t hdc, PFD *p)
{
	XWindowAttributes wa;
	int i, best = 0, bestcost = 0;
	if (!valid_dc(hdc) || !open_display() || !XGetWindowAttributes(dpy, dcs[hdc].win, &wa))
		return 0;
	for (i = 1; i <= ncfg; i++) {
		int cost;
		if (cfg_attr(i, GLX_VISUAL_ID) != (int)XVisualIDFromVisual(wa.visual)
			|| !(cfg_attr(i, GLX_DRAWABLE_TYPE) & GLX_WINDOW_BIT)
			|| !(cfg_attr(i, GLX_RENDER_TYPE) & GLX_RGBA_BIT)
			|| cfg_attr(i, GLX_DOUBLEBUFFER) != !!(p->dwFlags & PFD_DOUBLEBUFFER))
			continue;
		cost = cfg_attr(i, GLX_DEPTH_SIZE) - p->cDepthBits;
		if (cost < 0) cost = 1000 - cost;
		cost += abs(cfg_attr(i, GLX_RED_SIZE) + cfg_attr(i, GLX_GREEN_SIZE) + cfg_attr(i, GLX_BLUE_SIZE) - p->cColorBits);
		if (!best || cost < bestcost) {
			best = i;
			bestcost = cost;
		}
	}
	return best;
}

int SetPixelFormat(uint32_t hdc, int fmt, PFD *p)
{
	if (!valid_dc(hdc) || !open_display() || fmt < 1 || fmt > ncfg || dcs[hdc].fmt) return 0;
	dcs[hdc].fmt = fmt;
	return 1;
}

int GetPixelFormat(uint32_t hdc)
{
	return valid_dc(hdc) ? dcs[hdc].fmt : 0;
}

static int shift_of(unsigned long mask)
{
	return mask ? __builtin_ctzl(mask) : 0;
}

/* Describes configuration fmt; returns the number of formats. */
int DescribePixelFormat(uint32_t hdc, int fmt, uint32_t nBytes, PFD *p)
{
	XVisualInfo *vi;
	if (!valid_dc(hdc) || !open_display()) return 0;
	if (!p || fmt < 1 || fmt > ncfg || nBytes < sizeof(PFD)) return ncfg;
	memset(p, 0, sizeof(PFD));
	p->nSize = sizeof(PFD);
	p->nVersion = 1;
	p->dwFlags = PFD_SUPPORT_OPENGL
		| ((cfg_attr(fmt, GLX_DRAWABLE_TYPE) & GLX_WINDOW_BIT) ? PFD_DRAW_TO_WINDOW : 0)
		| (cfg_attr(fmt, GLX_DOUBLEBUFFER) ? PFD_DOUBLEBUFFER : 0);
	p->iPixelType = (cfg_attr(fmt, GLX_RENDER_TYPE) & GLX_RGBA_BIT) ? 0 : 1;
	p->cRedBits = cfg_attr(fmt, GLX_RED_SIZE);
	p->cGreenBits = cfg_attr(fmt, GLX_GREEN_SIZE);
	p->cBlueBits = cfg_attr(fmt, GLX_BLUE_SIZE);
	p->cAlphaBits = cfg_attr(fmt, GLX_ALPHA_SIZE);
	p->cColorBits = p->cRedBits + p->cGreenBits + p->cBlueBits;
	if ((vi = glXGetVisualFromFBConfig(dpy, cfgs[fmt - 1])) != NULL) {
		p->cRedShift = shift_of(vi->red_mask);
		p->cGreenShift = shift_of(vi->green_mask);
		p->cBlueShift = shift_of(vi->blue_mask);
		XFree(vi);
	}
	p->cAccumRedBits = cfg_attr(fmt, GLX_ACCUM_RED_SIZE);
	p->cAccumGreenBits = cfg_attr(fmt, GLX_ACCUM_GREEN_SIZE);
	p->cAccumBlueBits = cfg_attr(fmt, GLX_ACCUM_BLUE_SIZE);
	p->cAccumAlphaBits = cfg_attr(fmt, GLX_ACCUM_ALPHA_SIZE);
	p->cAccumBits = p->cAccumRedBits + p->cAccumGreenBits + p->cAccumBlueBits + p->cAccumAlphaBits;
	p->cDepthBits = cfg_attr(fmt, GLX_DEPTH_SIZE);
	p->cStencilBits = cfg_attr(fmt, GLX_STENCIL_SIZE);
	p->cAuxBuffers = cfg_attr(fmt, GLX_AUX_BUFFERS);
	p->iLayerType = cfg_attr(fmt, GLX_LEVEL);
	return ncfg;
}

int SwapBuffers(uint32_t hdc)
{
	if (!valid_dc(hdc) || !dcs[hdc].glxwin) return 0;
	glXSwapBuffers(dpy, dcs[hdc].glxwin);
	XFlush(dpy);
	return 1;
}

/* ---- opengl32: wgl ---- */

uint32_t wglCreateContext(uint32_t hdc)
{
	uint32_t i;
	if (!valid_dc(hdc) || !dcs[hdc].fmt) return 0;
	for (i = 1; i < MAXH; i++)
		if (!ctxs[i]) {
			ctxs[i] = glXCreateNewContext(dpy, cfgs[dcs[hdc].fmt - 1], GLX_RGBA_TYPE, NULL, True);
			return ctxs[i] ? i : 0;
		}
	return 0;
}

int wglMakeCurrent(uint32_t hdc, uint32_t hglrc)
{
	if (!hglrc) return dpy ? glXMakeCurrent(dpy, None, NULL) : 1;
	if (!valid_dc(hdc) || !dcs[hdc].fmt || hglrc >= MAXH || !ctxs[hglrc]) return 0;
	return glXMakeCurrent(dpy, drawable(hdc), ctxs[hglrc]);
}

uint32_t wglGetCurrentContext(void)
{
	uint32_t i;
	GLXContext c = glXGetCurrentContext();
	for (i = 1; c && i < MAXH; i++)
		if (ctxs[i] == c) return i;
	return 0;
}

int wglDeleteContext(uint32_t hglrc)
{
	if (!hglrc || hglrc >= MAXH || !ctxs[hglrc]) return 0;
	if (glXGetCurrentContext() == ctxs[hglrc]) glXMakeCurrent(dpy, None, NULL);
	glXDestroyContext(dpy, ctxs[hglrc]);
	ctxs[hglrc] = NULL;
	return 1;
}

/* ---- opengl32 and glu32: forwarded under the same name to the machine's libGL and libGLU ---- */

static void *sym(const char *lib, const char *name)
{
	void *h = dlopen(lib, RTLD_LAZY | RTLD_LOCAL);
	return h ? dlsym(h, name) : NULL;
}

#define FWD(lib, name, params, args) \
	void name params { static void (*fn) params; if (!fn) fn = sym(lib, #name); fn args; }
#define GL(name, params, args) FWD("libGL.so.1", name, params, args)

GL(glClearColor, (GLclampf r, GLclampf g, GLclampf b, GLclampf a), (r, g, b, a))
GL(glClearAccum, (GLfloat r, GLfloat g, GLfloat b, GLfloat a), (r, g, b, a))
GL(glClear, (GLbitfield mask), (mask))
GL(glColor3f, (GLfloat r, GLfloat g, GLfloat b), (r, g, b))
GL(glColor4f, (GLfloat r, GLfloat g, GLfloat b, GLfloat a), (r, g, b, a))
GL(glOrtho, (GLdouble l, GLdouble r, GLdouble b, GLdouble t, GLdouble n, GLdouble f), (l, r, b, t, n, f))
GL(glBegin, (GLenum mode), (mode))
GL(glVertex2f, (GLfloat x, GLfloat y), (x, y))
GL(glEnd, (void), ())
GL(glFlush, (void), ())
GL(glViewport, (GLint x, GLint y, GLsizei w, GLsizei h), (x, y, w, h))
GL(glMatrixMode, (GLenum mode), (mode))
GL(glLoadIdentity, (void), ())
GL(glShadeModel, (GLenum mode), (mode))
GL(glClearDepth, (GLclampd depth), (depth))
GL(glPushMatrix, (void), ())
GL(glPopMatrix, (void), ())
GL(glPolygonMode, (GLenum face, GLenum mode), (face, mode))
GL(glTranslatef, (GLfloat x, GLfloat y, GLfloat z), (x, y, z))
GL(glRotatef, (GLfloat a, GLfloat x, GLfloat y, GLfloat z), (a, x, y, z))
GL(glVertex3f, (GLfloat x, GLfloat y, GLfloat z), (x, y, z))
GL(glEnable, (GLenum cap), (cap))
GL(glHint, (GLenum target, GLenum mode), (target, mode))
GL(glBlendFunc, (GLenum s, GLenum d), (s, d))
GL(glDisable, (GLenum cap), (cap))
GL(glPolygonOffset, (GLfloat factor, GLfloat units), (factor, units))
GL(glRasterPos3f, (GLfloat x, GLfloat y, GLfloat z), (x, y, z))
GL(glLineWidth, (GLfloat width), (width))
GL(glEdgeFlag, (GLboolean flag), (flag))
GL(glLoadName, (GLuint name), (name))
GL(glGetIntegerv, (GLenum pname, GLint *p), (pname, p))
GL(glGetDoublev, (GLenum pname, GLdouble *p), (pname, p))
GL(glSelectBuffer, (GLsizei size, GLuint *buffer), (size, buffer))
GL(glInitNames, (void), ())
GL(glPushName, (GLuint name), (name))
GL(glPopName, (void), ())
GL(glReadPixels, (GLint x, GLint y, GLsizei w, GLsizei h, GLenum format, GLenum type, GLvoid *pixels), (x, y, w, h, format, type, pixels))
GL(glDrawPixels, (GLsizei w, GLsizei h, GLenum format, GLenum type, const GLvoid *pixels), (w, h, format, type, pixels))
GL(glNewList, (GLuint list, GLenum mode), (list, mode))
GL(glEndList, (void), ())
GL(glCallList, (GLuint list), (list))
GL(glVertex3fv, (const GLfloat *v), (v))
GL(glColor3fv, (const GLfloat *v), (v))
GL(glPointSize, (GLfloat size), (size))
GL(glLineStipple, (GLint factor, GLushort pattern), (factor, pattern))
FWD("libGLU.so.1", gluPickMatrix, (GLdouble x, GLdouble y, GLdouble w, GLdouble h, GLint *viewport), (x, y, w, h, viewport))

GLint glRenderMode(GLenum mode)
{
	static GLint (*f)(GLenum);
	if (!f) f = (GLint (*)(GLenum))sym("libGL.so.1", "glRenderMode");
	return f(mode);
}
