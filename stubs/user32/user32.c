/* Stand-in for the Windows user32 device-context functions that 002 BaseTextBox calls through P/Invoke to paint
   its border over the non-client area: GetWindowDC and ReleaseDC. Mono's Windows Forms draws through X11 and has
   no Win32 window device context to hand out, so GetWindowDC answers NULL (its failure result, which the caller
   checks: the standard border stays) and ReleaseDC releases nothing (0).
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
