/* Stand-in for Windows' user32.dll: the calls of NativeMethods, built as libuser32.so, which Mono
   loads in its place. There are no Windows windows here, so nothing is found or pressed. */
int SetForegroundWindow(void *hWnd) { return hWnd != 0; }
void *FindWindowEx(void *parent, void *after, const char *cls, const char *title) { return 0; }
void *SendMessage(void *hWnd, int msg, void *wParam, void *lParam) { return 0; }
