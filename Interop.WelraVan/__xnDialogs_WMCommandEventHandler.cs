namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler(
        [In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
}
