/*
 * Connects managed handlers to the OnError event that a COM object raises through its __xnErrors
 * dispatch interface. The first subscription asks the object's connection point container for the
 * connection point. Each subscription then advises one sink helper and keeps it, with its cookie,
 * in a list. When the COM object fires OnError, the helper passes the six arguments to its
 * delegate. Removing the last handler releases the connection point, and Dispose unadvises any
 * helpers still listed; list and connection point changes run under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace NorvoRa
{
    /// <summary>
    /// Dispatch-only source interface: the COM object calls it through IDispatch by DispId, so the
    /// DispId, not the member order, has to match the object's type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BD804C8A-A372-419D-B7AF-47B7CF9BFB7D")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnErrors
    {
        /// <summary>
        /// DispId 1 is the identifier the source uses when it fires OnError; the three strings
        /// arrive as BSTRs and the other values as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.In] int ErrNumber, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrDescription, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrSource, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrHelpFile, [System.Runtime.InteropServices.In] int ErrHelpContext, [System.Runtime.InteropServices.In] int LastDllError);
    }

    /// <summary>
    /// Its parameter list mirrors __xnErrors.OnError one for one, so the sink helper can pass the
    /// arguments straight through.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([System.Runtime.InteropServices.In] int ErrNumber, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrDescription, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrSource, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrHelpFile, [System.Runtime.InteropServices.In] int ErrHelpContext, [System.Runtime.InteropServices.In] int LastDllError);

    /// <summary>
    /// ComEventInterface links this managed event interface to the __xnErrors source and to the
    /// provider class, which is what adds and removes OnError handlers on the COM object.
    /// </summary>
    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnErrors_Event
    {
        event __xnErrors_OnErrorEventHandler OnError;
    }

    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable
    {
        /// <summary>
        /// One sink helper per attached handler, in the order added; null before the first add and
        /// again after the last removal or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily by Init; null means no sink is currently advised.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by the constructor and used only to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each call advises a new helper, even for a handler already attached, so adding the same
        /// handler twice makes it run twice per event and needs two removals.
        /// </summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Runs on the first subscription, or after the last handler was removed and
                    // the connection point released.
                    this.Init();
                }
                __xnErrors_SinkHelper helper = new __xnErrors_SinkHelper();
                // Advise writes the cookie straight into the helper; the cookie is needed later to
                // unadvise exactly this sink.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is set after Advise, so an event arriving in between finds it null
                // and is dropped by the helper's check.
                helper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Routes the interface event's accessors to the public methods, so subscriptions made
        /// through __xnErrors_Event take the same locked path.
        /// </summary>
        event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }

        /// <summary>
        /// Unadvises all remaining sinks, then stops the runtime from queuing this object for
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When nothing was ever added, or every handler was already removed, the list is
                // null and nothing happens.
                if (this.m_aEventSinkHelpers != null)
                {
                    foreach (__xnErrors_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private void Init()
        {
            // Builds the interface ID from its bytes; FindConnectionPoint then returns the
            // matching connection point, or fails if the container has none.
            var IID_xnErrors_Event = new Guid(new byte[] { 0x8a, 0x4c, 0x80, 0xbd, 0x72, 0xa3, 0x9d, 0x41, 0xb7, 0xaf, 0x47, 0xb7, 0xcf, 0x9b, 0xfb, 0x7d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_xnErrors_Event, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public __xnErrors_EventProvider(object pConnectionPointContainerObject)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pConnectionPointContainerObject;
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals the handler; a handler that is not
        /// attached leaves everything unchanged.
        /// </summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (__xnErrors_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so 1 means the list is now
                                // empty. With handlers A and B, removing A (count 2) keeps the
                                // connection point; removing B next (count 1) releases it and
                                // nulls the list, so a later add runs Init again.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stopping here matters: after RemoveAt the indexes have shifted
                                // and count is stale.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Sink passed to Advise; ClassInterfaceType.None exposes it to COM only through the __xnErrors
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        public int m_dwCookie;
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;

        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }

        /// <summary>
        /// Called by the COM source; passes every argument unchanged to the stored delegate, or
        /// does nothing when none is set.
        /// </summary>
        public void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
            }
        }
    }
}
