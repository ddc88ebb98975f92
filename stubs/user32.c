/*
 * Stand-in for Windows' user32.dll on X11, for running the Windows Forms code under Mono on Linux.
 * Mono loads it as libuser32.so for [DllImport("user32.dll")]; window handles are X11 window ids.
 * Only the entry points that the program's Windows Forms code calls are here. A bad handle makes the
 * call fail, as in user32, instead of ending the process.
 */
#include <X11/Xlib.h>

typedef struct { int left, top, right, bottom; } RECT;

static Display *display;
static int failed;

static int on_error(Display *d, XErrorEvent *e)
{
    (void)d; (void)e;
    failed = 1;
    return 0;
}

static Display *open_display(void)
{
    if (!display) {
        display = XOpenDisplay(NULL);
        XSetErrorHandler(on_error);
    }
    failed = 0;
    return display;
}

/* The ancestor of the window that stands directly under the root: the whole top-level window. */
static Window frame(Window w)
{
    Window root, parent, *children;
    unsigned int count;
    while (XQueryTree(display, w, &root, &parent, &children, &count)) {
        if (children) XFree(children);
        if (parent == root) return w;
        w = parent;
    }
    return 0;
}

int SetForegroundWindow(Window hwnd)
{
    Window w;
    if (!open_display() || !(w = frame(hwnd))) return 0;
    XRaiseWindow(display, w);
    XSync(display, False);
    return !failed;
}

int GetWindowRect(Window hwnd, RECT *rect)
{
    Window child;
    XWindowAttributes a;
    int x, y;
    if (!open_display() || !XGetWindowAttributes(display, hwnd, &a)
        || !XTranslateCoordinates(display, hwnd, a.root, 0, 0, &x, &y, &child)) return 0;
    rect->left = x;
    rect->top = y;
    rect->right = x + a.width;
    rect->bottom = y + a.height;
    return 1;
}

/* Keeps the child's x and y, which now count from the new parent; gives the old parent, the root. */
Window SetParent(Window child, Window parent)
{
    Window w;
    XWindowAttributes a;
    if (!open_display() || !(w = frame(child)) || !XGetWindowAttributes(display, w, &a)) return 0;
    XReparentWindow(display, w, parent, a.x, a.y);
    XSync(display, False);
    return failed ? 0 : a.root;
}
