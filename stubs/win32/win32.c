/* Stand-in for the Windows user32/kernel32 entry points that Win32Helper (namespace Helper) imports and
   Mono lacks. Built into libuser32.so and libkernel32.so (see Makefile); each function reports success
   and does nothing else: no window is moved and no console is opened or closed. */

#include <stdint.h>

typedef void *HANDLE;

/* user32 */
int ReleaseCapture(void) { return 1; }

intptr_t SendMessage(HANDLE hWnd, int msg, HANDLE wParam, HANDLE lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

/* kernel32 */
int AllocConsole(void) { return 1; }

int FreeConsole(void) { return 1; }
