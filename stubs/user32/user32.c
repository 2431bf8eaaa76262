/* Stand-in for the Windows user32 functions the project calls through P/Invoke: the device-context functions
   002 BaseTextBox paints its border with (GetWindowDC, ReleaseDC), and the two 030/055 Utility.EnableClientAreaMoveable
   uses to let a window (Login) be dragged by its client area (ReleaseCapture, SendMessage). Mono's Windows Forms draws through X11 and has
   no Win32 window device context to hand out, so GetWindowDC answers NULL (its failure result, which the caller
   checks: the standard border stays) and ReleaseDC releases nothing (0). Nor is there a Win32 system move loop: with
   no capture held, ReleaseCapture succeeds, and SendMessage (WM_SYSCOMMAND, SC_MOVE) is not handled (0), so the
   window stays where it is.
   Build: gcc -shared -fPIC -Wl,-soname,user32.dll -o libuser32.so user32.c */
#include <stddef.h>

void *GetWindowDC(void *hWnd)
{
    (void)hWnd;
    return NULL;
}

int ReleaseDC(void *hWnd, void *hDC)
{
    (void)hWnd;
    (void)hDC;
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return 0;
}
