/* Stand-in for the Windows API functions that PDF3DForm.WinAPI declares from user32.dll and
 * kernel32.dll, which Mono on Linux lacks. src/App.config maps both DLLs of PDF3DAuto to this
 * library. There are no Win32 windows here: the thread id is real, a hook is taken and released
 * but never called (no Win32 window is activated), windows have no instance handle, cannot be
 * moved, and their rectangle is empty. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>

typedef int BOOL;
typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);
typedef struct { int idHook; HOOKPROC lpfn; unsigned int dwThreadId; } HOOK;
typedef struct { int32_t left, top, right, bottom; } RECT;

intptr_t GetWindowLong(void *hWnd, int nIndex)
{
    return 0;
}

unsigned int GetCurrentThreadId(void)
{
    return (unsigned int)syscall(SYS_gettid);
}

void *SetWindowsHookEx(int idHook, HOOKPROC lpfn, void *hmod, unsigned int dwThreadId)
{
    HOOK *hook = malloc(sizeof *hook);
    if (hook != NULL) {
        hook->idHook = idHook;
        hook->lpfn = lpfn;
        hook->dwThreadId = dwThreadId;
    }
    return hook;
}

BOOL UnhookWindowsHookEx(void *hhk)
{
    if (hhk == NULL) {
        return 0;
    }
    free(hhk);
    return 1;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    return 0;
}

BOOL SetWindowPos(void *hWnd, void *hWndInsertAfter, int X, int Y, int cx, int cy, unsigned int uFlags)
{
    return 0;
}

BOOL GetWindowRect(void *hWnd, RECT *lpRect)
{
    memset(lpRect, 0, sizeof *lpRect);
    return 0;
}
