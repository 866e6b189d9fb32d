/*
 * Stand-in for the one Windows user32 call the program reaches on Linux: SendMessage, used by
 * MyRtbPrinter with the rich-edit message EM_FORMATRANGE to render a page of a note. There is no
 * rich-edit renderer here, so it draws nothing and answers that every character of the asked
 * range fit on the page (the range's cpMax); any other message answers 0. Mono looks for
 * DllImport("USER32.dll") as libUSER32.so next to the program, where `make` puts it.
 */
#include <stdint.h>

#define WM_USER 0x0400
#define EM_FORMATRANGE (WM_USER + 57)

typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t cpMin, cpMax; } CHARRANGE;
typedef struct {
    void *hdc;
    void *hdcTarget;
    RECT rc;
    RECT rcPage;
    CHARRANGE chrg;
} FORMATRANGE;

intptr_t SendMessage(void *hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{
    (void)hWnd;
    (void)wParam;
    if (msg == EM_FORMATRANGE && lParam != 0)
    {
        return ((FORMATRANGE *)lParam)->chrg.cpMax;
    }
    return 0;
}
