/* Stand-in for the User32.dll calls of 015_CALRIVANRenameRight (FindWindow, SendMessage) and of
 * the client's main window (RegisterHotKey, UnregisterHotKey) and message pop-ups (SetWindowPos,
 * AnimateWindow) and icon makers (DestroyIcon) under Mono on Linux, where no
 * User32.dll exists. FindWindow looks through the X11 windows of
 * the display for one whose title (_NET_WM_NAME, else WM_NAME) equals the given caption; the
 * class name is not compared (the caller passes null). SendMessage has no Win32 message queue
 * to deliver to across processes, so it delivers nothing and returns 0, which is what the
 * receiving form answers to WM_COPYDATA. Built by .ci/run into libuser32.so and mapped by the
 * program's .config. */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <stdint.h>
#include <string.h>
#include <stdlib.h>

static int title_is(Display *d, Window w, const char *caption)
{
    Atom net_name = XInternAtom(d, "_NET_WM_NAME", False);
    Atom utf8 = XInternAtom(d, "UTF8_STRING", False);
    Atom type; int format; unsigned long n, after; unsigned char *data = NULL;
    int same = 0;
    if (XGetWindowProperty(d, w, net_name, 0, 1024, False, utf8, &type, &format, &n, &after, &data) == Success && data)
    {
        same = strcmp((char *)data, caption) == 0;
        XFree(data);
        return same;
    }
    char *name = NULL;
    if (XFetchName(d, w, &name) && name)
    {
        same = strcmp(name, caption) == 0;
        XFree(name);
    }
    return same;
}

static Window find(Display *d, Window w, const char *caption)
{
    if (title_is(d, w, caption))
        return w;
    Window root, parent, *children = NULL, found = 0;
    unsigned int n = 0;
    if (!XQueryTree(d, w, &root, &parent, &children, &n))
        return 0;
    for (unsigned int i = 0; i < n && !found; i++)
        found = find(d, children[i], caption);
    if (children)
        XFree(children);
    return found;
}

intptr_t FindWindow(const char *className, const char *caption)
{
    (void)className;
    Display *d = XOpenDisplay(NULL);
    if (!d || !caption)
        return 0;
    Window w = find(d, DefaultRootWindow(d), caption);
    XCloseDisplay(d);
    return (intptr_t)w;
}

int SendMessage(int hWnd, int msg, int wParam, void *lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

/* The client's main window registers a hot key for its own window; X11 offers no system-wide hot
 * keys through this path, so registering reports failure (0), as User32 does when a key is taken. */
int RegisterHotKey(void *hWnd, int id, unsigned int modifiers, int vk)
{
    (void)hWnd; (void)id; (void)modifiers; (void)vk;
    return 0;
}

int UnregisterHotKey(void *hWnd, int id)
{
    (void)hWnd; (void)id;
    return 0;
}

/* The client's message pop-ups (OpenMsg, Msg) place themselves with Location at the bottom right of
 * the working area, then call SetWindowPos with the same position (flag SWP_NOSIZE) and AnimateWindow
 * to roll in. Mono's window handles are its own, not X11 frames, and the form is already placed and
 * shown, so both report success (nonzero) as User32 does, without an animation. */
int SetWindowPos(void *hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, unsigned int flags)
{
    (void)hWnd; (void)hWndInsertAfter; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return 1;
}

int AnimateWindow(void *hWnd, unsigned int time, unsigned int flags)
{
    (void)hWnd; (void)time; (void)flags;
    return 1;
}

/* The client's icon makers (PermList, MyMessage, KLMap) take Bitmap.GetHicon, clone the icon made
 * from it and destroy the handle. Under Mono the handle is a GDI+ image of its own (libgdiplus), which
 * the clone does not share, so destroying it disposes that image. */
int GdipDisposeImage(void *image);

int DestroyIcon(void *hIcon)
{
    return GdipDisposeImage(hIcon) == 0;
}
