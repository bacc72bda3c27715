/*
 * Stand-in for user32.dll under Mono on X11: only GetAsyncKeyState, the one Windows call that
 * BindingInput makes, for the four keys it asks about. It answers from the X server's key map,
 * with the high bit set while the key is down and 0 otherwise. The build compiles it into the
 * program's output folder as libuser32.so.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>

short GetAsyncKeyState(int vKey)
{
    static Display *display;
    char keys[32];
    KeySym sym;
    KeyCode code;

    switch (vKey)
    {
        case 0xA0: sym = XK_Shift_L; break;
        case 0xA1: sym = XK_Shift_R; break;
        case 0xA2: sym = XK_Control_L; break;
        case 0xA3: sym = XK_Control_R; break;
        default: return 0;
    }

    if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    code = XKeysymToKeycode(display, sym);
    XQueryKeymap(display, keys);
    return (keys[code / 8] & (1 << (code % 8))) ? (short)0x8000 : 0;
}
