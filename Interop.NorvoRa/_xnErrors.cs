/*
 * Declares a COM error-handling object for .NET: the dual interface _xnErrors and the coclass
 * interface xnErrors. It also declares the class xnErrorsClass that wraps the created object, a
 * hidden wider interface xnErrors___v0, and two enums. Every member is extern or InternalCall, so
 * each call goes to the COM object and the managed side keeps no state of its own. Monitoring
 * takes a VBA ErrObject, an application object and module and function names, and returns an
 * eErrorsManagement value. Events from the object reach managed code through __xnErrors_Event and
 * its provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VBA;

namespace NorvoRa
{
    /// <summary>
    /// Dual interface: callers can bind through the vtable or through IDispatch, so both the member
    /// order here and the DispIds have to match the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F5CBA6CA-DAB4-4579-9CE1-4E78A17B73C8")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnErrors
    {
        /// <summary>
        /// The BSTR result is converted to a managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        /// <summary>
        /// bCustom is optional in C# and defaults to false; objApp is marshaled as IDispatch, so
        /// any automation object can be passed, and the ErrObject goes as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        eErrorsManagement Monitoring([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ErrObject objError, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objApp, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sModuleName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFunctionName, [System.Runtime.InteropServices.In] bool bCustom = false);

        [System.Runtime.InteropServices.DispIdAttribute(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearError();
    
        /// <summary>
        /// An ordinary COM method at DispId 0x6003001C that runs only when it is called explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Finalize();
    }

    /// <summary>
    /// Shares the GUID of _xnErrors and adds the event interface; the CoClass attribute lets C#
    /// write new xnErrors(), which creates an xnErrorsClass and returns it typed as this interface.
    /// </summary>
    [ComImport]
    [Guid("F5CBA6CA-DAB4-4579-9CE1-4E78A17B73C8")]
    [CoClass(typeof(xnErrorsClass))]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }

    /// <summary>
    /// Runtime-callable wrapper for the COM class with this CLSID; creating it makes the runtime
    /// create the COM object. ComSourceInterfaces names __xnErrors, in a null-terminated list, as
    /// the interface its events come from.
    /// </summary>
    [ComImport]
    [Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [ComSourceInterfaces("NorvoRa.__xnErrors\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
    {
        /// <summary>
        /// Each extern member is bound to the COM object by the runtime, and its DispId repeats the
        /// one declared in _xnErrors.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();

        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearError();

        [DispId(0x6003001C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Finalize();

        /// <summary>
        /// Adding or removing a handler here goes through the event provider named on
        /// __xnErrors_Event.
        /// </summary>
        public virtual extern event __xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Hidden interface with its own GUID that repeats the _xnErrors methods and adds read-write
    /// properties; it works only if the COM object answers QueryInterface for this GUID.
    /// </summary>
    [Guid("BC623D0E-C08D-41B2-9067-8463919AA62B"), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface xnErrors___v0
    {
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearError();

        /// <summary>
        /// The getter and setter of each property share one DispId; IDispatch tells them apart by
        /// invoke kind (property get or property put), not by identifier.
        /// </summary>
        [DispId(0x6803000F)]
        string StepName
        {
            [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803000E)]
        bool ShowDetails
        {
            [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x6803000D)]
        string LogFile
        {
            [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803000C)]
        string ExternalTag
        {
            [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803000B)]
        string CustomText
        {
            [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Uses the same eErrorsManagement enum that Monitoring returns.
        /// </summary>
        [DispId(0x6803000A)]
        eErrorsManagement Action
        {
            [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030009)]
        int ErrsCount
        {
            [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030008)]
        int MaxLogLength
        {
            [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Six of the Err-prefixed properties carry the same kinds of value that OnError delivers,
        /// and ErrLine adds one more; strings travel as BSTRs and the rest as 32-bit integers.
        /// </summary>
        [DispId(0x68030007)]
        string ErrDescription
        {
            [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030006)]
        string ErrHelpFile
        {
            [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030005)]
        string ErrSource
        {
            [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x68030004)]
        int ErrHelpContext
        {
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030003)]
        int ErrLastDllError
        {
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030002)]
        int ErrNumber
        {
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030001)]
        int ErrLine
        {
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x68030000)]
        bool NeverAsk
        {
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same DispId as Finalize on _xnErrors, so a dispatch call through either interface
        /// reaches the same member.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Finalize();
    }

    /// <summary>
    /// Values are implicit: iErrResume is 0, iErrResumeNext 1, iErrAbort 2 and iErrAsk 3. They
    /// cross to COM as 32-bit integers, so inserting or reordering members changes the numbers the
    /// COM object sees.
    /// </summary>
    [Guid("53F86750-E033-4631-A070-062E3485CE9F")]
    public enum eErrorsManagement
    {
        iErrResume,
        iErrResumeNext,
        iErrAbort,
        iErrAsk
    }

    /// <summary>
    /// Also numbered implicitly, from iErrAutomatic at 0 to iErrOther at 3, so the declaration
    /// order is part of the binary contract.
    /// </summary>
    [Guid("4D0D5A53-448B-4109-8ECD-3312B101D166")]
    public enum eErrorsManager
    {
        iErrAutomatic,
        iErrUser,
        iErrCritical,
        iErrOther
    }
}
