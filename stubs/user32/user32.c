/* Stand-in for Windows' user32.dll (built as libuser32.so for Mono's DllImport).
   It only lets ActivityPhoneActive's drag handler run: no window is moved. */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wParam, int lParam)
{
    return 0;
}
