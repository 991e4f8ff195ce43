/*
 * Stand-in for the two User32.dll calls that IntroTipEditorForm makes to drag its borderless
 * window. Mono has no User32, so this is built as a shared library named User32.dll beside the
 * example's exe, where Mono finds it. Under Mono a control's Handle is its X11 window id.
 *
 * gcc -shared -fPIC -o User32.dll User32.c -lX11
 */
#include <stdint.h>
#include <unistd.h>
#include <X11/Xlib.h>

int ReleaseCapture(void)
{
    return 1;
}

/* WM_NCLBUTTONDOWN (0xA1) on HTCAPTION (0x2) moves hWnd's top-level window with the pointer until
 * the left button is released; any other message does nothing and returns 0. */
int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    Display *display;
    Window window = (Window)(uintptr_t)hWnd, root, parent, *children, child;
    unsigned int count, mask;
    int x, y, startX, startY, pointerX, pointerY, winX, winY;

    if (msg != 0xA1 || wParam != 0x2 || (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    /* Climb to the top-level window: the one whose parent is the root. */
    while (XQueryTree(display, window, &root, &parent, &children, &count))
    {
        if (children)
            XFree(children);
        if (parent == root)
            break;
        window = parent;
    }
    XTranslateCoordinates(display, window, root, 0, 0, &x, &y, &child);
    XQueryPointer(display, root, &root, &child, &startX, &startY, &winX, &winY, &mask);
    /* Mono holds the pointer grab, so follow the pointer by polling until the button is up. */
    while (XQueryPointer(display, root, &root, &child, &pointerX, &pointerY, &winX, &winY, &mask) && (mask & Button1Mask))
    {
        XMoveWindow(display, window, x + pointerX - startX, y + pointerY - startY);
        XFlush(display);
        usleep(10000);
    }
    XCloseDisplay(display);
    return 0;
}
