/*
 * Stand-in for Xlib's XIfEvent as Mono's X11 driver uses it: to wait, after a scroll, for the
 * GraphicsExpose/NoExpose events of the scrolled window (ProcessGraphicsExpose, its only use).
 * On Windows a program may call Application.DoEvents() on a worker thread without harm; under
 * Mono that thread reads the X events of every window, and when it takes the NoExpose that the
 * UI thread waits for, the real XIfEvent waits forever and the program freezes (002's receive
 * thread does this while its log list scrolls). This version waits at most 20 ms, then answers
 * NoExpose: nothing more to repaint. Mono is pointed at it by a dllmap for System.Windows.Forms
 * (stubs/mono/assemblies/System.Windows.Forms, under MONO_CFG_DIR; see stubs/mono-env).
 */
#include <poll.h>
#include <string.h>

typedef union { int type; long pad[24]; } XEvent;
typedef int (*Predicate)(void *display, XEvent *event, char *arg);

/* from libX11, which this library is linked with: Mono finds every other X function there */
extern int XCheckIfEvent(void *display, XEvent *event, Predicate predicate, char *arg);
extern int XFlush(void *display);
extern int XEventsQueued(void *display, int mode);
extern int XConnectionNumber(void *display);

#define NoExpose 14
#define QueuedAfterReading 1

int XIfEvent(void *display, XEvent *event, Predicate predicate, char *arg)
{
    for (int ms = 0; ms < 20; ms++) {
        if (XCheckIfEvent(display, event, predicate, arg))
            return 0;
        XFlush(display);
        struct pollfd fd = { XConnectionNumber(display), POLLIN, 0 };
        poll(&fd, 1, 1);
        XEventsQueued(display, QueuedAfterReading);
    }
    memset(event, 0, sizeof *event);
    event->type = NoExpose;
    return 0;
}
