/* Stand-in for one libX11 call of Mono's WinForms, not for any part of the program.
 * Mono's X11 driver waits in XIfEvent for the GraphicsExpose/NoExpose answer to a window scroll.
 * While another thread runs a message loop (the program's splash screen runs one during the start),
 * that thread reads the X events of every window and files the answer in Mono's queue for the main
 * thread, so the main thread's blocking XIfEvent never returns and the start hangs. This XIfEvent
 * waits up to a second for a matching event, then answers NoExpose (nothing more to redraw).
 * Mono reaches it through the dllmap that stubs/monox11/monox11.csproj writes (MONO_CFG_DIR). */
#include <dlfcn.h>
#include <time.h>

typedef int (*Predicate)(void *display, void *event, char *arg);

int XIfEvent(void *display, void *event, Predicate predicate, char *arg)
{
    static int (*check_if_event)(void *, void *, Predicate, char *);
    if (!check_if_event)
        check_if_event = (int (*)(void *, void *, Predicate, char *))dlsym(dlopen("libX11.so.6", RTLD_LAZY), "XCheckIfEvent");
    for (int i = 0; i < 200; i++) {
        if (check_if_event(display, event, predicate, arg))
            return 0;
        struct timespec pause = { 0, 5000000 };
        nanosleep(&pause, 0);
    }
    *(int *)event = 14; /* NoExpose */
    return 0;
}
