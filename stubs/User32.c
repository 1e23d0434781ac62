/* Stand-in for User32.dll's PostMessage (libUser32.so under Mono): queues the message for the
 * window hWnd through Mono's X11 driver, as an X ClientMessage of the type _SWF_PostMessageAtom
 * that the driver turns back into hWnd, Msg, wParam and lParam in the window's message loop. */
#include <X11/Xlib.h>

int PostMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    Display *display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    XEvent event = {0};
    event.xclient.type = ClientMessage;
    event.xclient.window = (Window)hWnd;
    event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = (long)hWnd;
    event.xclient.data.l[1] = Msg;
    event.xclient.data.l[2] = wParam;
    event.xclient.data.l[3] = lParam;
    Status sent = XSendEvent(display, (Window)hWnd, False, NoEventMask, &event);
    XFlush(display);
    XCloseDisplay(display);
    return sent != 0;
}
