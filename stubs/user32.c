/* Stand-in for the two user32.dll calls of CodeTool's timed message box (Mono maps user32.dll
 * here): FindWindow finds a window by its title on the X display, SendMessage(WM_CLOSE) asks it
 * to close as the window manager's close button does (WM_DELETE_WINDOW). */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>

#define WM_CLOSE 16

/* A window may go away while it is searched; Xlib's default handler would end the process.
 * The handler is the process's own, so the calls that swap it take turns. */
static int ignore(Display *d, XErrorEvent *e) { return 0; }
static pthread_mutex_t turn = PTHREAD_MUTEX_INITIALIZER;

static int title_is(Display *d, Window w, const char *title)
{
    Atom utf8 = XInternAtom(d, "UTF8_STRING", False), type;
    int format, same = 0;
    unsigned long count, after;
    unsigned char *name = NULL;
    char *plain = NULL;

    if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024, False, utf8,
                           &type, &format, &count, &after, &name) == Success && name) {
        same = strcmp((char *)name, title) == 0;
        XFree(name);
    }
    if (!same && XFetchName(d, w, &plain) && plain) {
        same = strcmp(plain, title) == 0;
        XFree(plain);
    }
    return same;
}

static Window search(Display *d, Window w, const char *title)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int n, i;
    XWindowAttributes a;

    if (XGetWindowAttributes(d, w, &a) && a.map_state == IsViewable && title_is(d, w, title)) return w;
    if (!XQueryTree(d, w, &root, &parent, &children, &n)) return 0;
    for (i = n; i > 0 && !found; i--) found = search(d, children[i - 1], title);
    if (children) XFree(children);
    return found;
}

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *d = XOpenDisplay(NULL);
    Window w;
    XErrorHandler old;
    if (!d || !lpWindowName) return NULL;
    pthread_mutex_lock(&turn);
    old = XSetErrorHandler(ignore);
    w = search(d, DefaultRootWindow(d), lpWindowName);
    XSync(d, False);
    XSetErrorHandler(old);
    pthread_mutex_unlock(&turn);
    XCloseDisplay(d);
    return (void *)w;
}

void *SendMessage(void *hWnd, unsigned int Msg, void *wParam, void *lParam)
{
    Display *d;
    XEvent ev;
    XErrorHandler old;
    if (Msg != WM_CLOSE || !hWnd || !(d = XOpenDisplay(NULL))) return NULL;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hWnd;
    ev.xclient.message_type = XInternAtom(d, "WM_PROTOCOLS", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = XInternAtom(d, "WM_DELETE_WINDOW", False);
    ev.xclient.data.l[1] = CurrentTime;
    pthread_mutex_lock(&turn);
    old = XSetErrorHandler(ignore);
    XSendEvent(d, (Window)hWnd, False, NoEventMask, &ev);
    XSync(d, False);
    XSetErrorHandler(old);
    pthread_mutex_unlock(&turn);
    XCloseDisplay(d);
    return NULL;
}
