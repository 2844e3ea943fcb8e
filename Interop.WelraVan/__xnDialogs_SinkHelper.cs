namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        // Fields
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        public int m_dwCookie;

        // Methods
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            return;
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
                m_InitDialogDelegate(hDlg);
            return;
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
                m_FileChangeDelegate(hDlg);
            return;
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
                m_FolderChangeDelegate(hDlg);
            return;
        }

        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
                m_DialogOKDelegate(ref bCancel);
            return;
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
                m_TypeChangeDelegate(hDlg);
            return;
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
                m_DialogCloseDelegate();
            return;
        }
    }

}
