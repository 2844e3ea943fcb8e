/*
 * Both interfaces here are COM import declarations. The runtime binds each one by its GUID and
 * calls it through the COM object's vtable, so managed code can't supply an implementation.
 * Changing a GUID, the method order or a signature breaks the binding with the type library.
 */
namespace WelraVan {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is dual, a member can be reached by vtable slot or through IDispatch
    /// by its DispId. The slot order follows the declaration order below, so members must not be
    /// reordered, inserted or removed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("32EEF560-0C21-4EB9-867A-678D55B85389")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnGuiXP {
        
        /// <summary>
        /// The DispIds on this interface run consecutively, one per member in declaration order.
        /// The returned BSTR is converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        
        /// <summary>
        /// The COM boolean result is marshalled to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool xnXPInterfaceActive();
        
        /// <summary>
        /// Takes no arguments, so any setup it does depends only on the COM object and process
        /// state, not on caller input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool xnInitCommonControls();
        
        /// <summary>
        /// Handles and coordinates are passed as 32-bit ints. If the caller omits the last
        /// argument, the runtime supplies false from DefaultParameterValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnDrawGradient(
                        [System.Runtime.InteropServices.In()] int hDC, 
                        [System.Runtime.InteropServices.In()] int lLeft, 
                        [System.Runtime.InteropServices.In()] int lTop, 
                        [System.Runtime.InteropServices.In()] int lRight, 
                        [System.Runtime.InteropServices.In()] int lBottom, 
                        [System.Runtime.InteropServices.In()] int lEndColour, 
                        [System.Runtime.InteropServices.In()] int lStartColour, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bVertical);
        
        /// <summary>
        /// The argument is passed by reference as an IDispatch pointer in both directions. The
        /// callee may replace the caller's object reference, so re-read the variable after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnMakeTransparentControl(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object fControls);
        
        /// <summary>
        /// Passes the form as an in/out IDispatch reference. When lBckColor and bResize are
        /// omitted, they default to -1 and false respectively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnPreparaTabs(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objForm, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(-1)] int lBckColor, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bResize);
        
        /// <summary>
        /// Has the same signature and defaults as the member above but its own DispId and vtable
        /// slot. Keep both declarations to preserve slot positions even if only one is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnPreparaTabsDeprecated(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objForm, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(-1)] int lBckColor, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bResize);
        
        /// <summary>
        /// sClassTheme is marshalled as a BSTR and lPart as a 32-bit int, while obj is an in/out
        /// IDispatch reference that the callee may replace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnApplyXpTheme(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object obj, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sClassTheme, 
                        [System.Runtime.InteropServices.In()] int lPart);
        
        /// <summary>
        /// Returns a 32-bit int from the COM object with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int xnGetFontsDPI();
        
        /// <summary>
        /// Returns a double, which is marshalled directly as a COM double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double xnGetAspectRatio();
        
        /// <summary>
        /// The enum argument is marshalled as its underlying integral value, so the enum's numbers
        /// must match what the COM side expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int xnGetSystemMetrics([System.Runtime.InteropServices.In()] xn_eSystemMetrics iMetric);
        
        /// <summary>
        /// objControl is passed by value as IDispatch. dLeft and dTop are in/out, so the callee
        /// writes the results back into the caller's variables, and callers must pass initialised
        /// doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnGetAbsolutePosition(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objControl, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dLeft, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dTop);
        
        /// <summary>
        /// The window handle is passed as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnLockWindow([System.Runtime.InteropServices.In()] int hWnd);
        
        /// <summary>
        /// Takes no handle, so whichever window it acts on is decided by the COM object rather than
        /// by this call's arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnUnlockWindow();
    }
    
    /// <summary>
    /// A separate dual interface with its own GUID. Its single member's DispId continues the
    /// numbering just past the GUI interface's range.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("86ADB404-4774-4633-B2E9-B71BEB02754C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5 {
        
        /// <summary>
        /// The input string is marshalled as an in/out BSTR by reference, so the callee may
        /// overwrite the caller's variable. The result is returned as a new BSTR converted to a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string xnMD5([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sValue);
    }
}
