/* Stand-in for gdi32.dll's GetDeviceCaps, the one gdi32 call of Cissca.exe (Program.GetScalingFactor).
 * Mono maps gdi32.dll to libgdiplus, which has no GetDeviceCaps; Cissca.exe.config maps it here.
 * VERTRES and DESKTOPVERTRES both answer the X screen's height, as on an unscaled display, so the
 * scaling factor is 1. The hdc is not read; other indexes answer 0.
 * (The user32 imports of Program.cs are never called, so they need no stand-in.) */
#include <X11/Xlib.h>

#define VERTRES 10
#define DESKTOPVERTRES 117

int GetDeviceCaps(void *hdc, int index)
{
    Display *display;
    int height;

    (void)hdc;
    if (index != VERTRES && index != DESKTOPVERTRES)
        return 0;
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    height = DisplayHeight(display, DefaultScreen(display));
    XCloseDisplay(display);
    return height;
}
