/*
 * スタンドイン: Windows のデスクトップ (USER32.DLL) の代わり。
 * MyProcess.ShowPrevProcess が先に起動しているウィンドウを前面に出すために
 * 呼ぶ ShowWindow と SetForegroundWindow を受け、呼ばれたことを標準エラーに
 * 書くだけで、ウィンドウには何もしない。
 * Mono は DllImport("USER32.DLL") で exe と同じフォルダの libUSER32.DLL.so を読み込む。
 */
#include <stdio.h>

int ShowWindow(void *hWnd, int nCmdShow)
{
    fprintf(stderr, "USER32 stand-in: ShowWindow(%p, %d)\n", hWnd, nCmdShow);
    return 0;
}

int SetForegroundWindow(void *hWnd)
{
    fprintf(stderr, "USER32 stand-in: SetForegroundWindow(%p)\n", hWnd);
    return 1;
}
