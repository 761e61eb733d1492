/* Stand-in for Windows' user32.dll: only the call the tool makes, and it does nothing. */

/* Window show/hide animation; reports success (TRUE) without animating. */
int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd;
    (void)time;
    (void)flags;
    return 1;
}
