namespace WelraVan
{
    using System;
    using System.Threading;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Events
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }

        // Methods
        public __xnTimer_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pointContainer;
        }
        private void Init()
        {
            Guid id = new Guid(new byte[] { 
                0xb1, 0x97, 0x30, 0x4b, 0xbb, 0x72, 0x61, 0x4c, 0xa4, 0x38, 0xbf, 0xa4, 0xf1, 0xa3, 0x90, 0xcc
                 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref id, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper sinkHelper = 
                            (__xnTimer_SinkHelper) this.m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnTimerDelegate != null &&
                                (sinkHelper.m_OnTimerDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    foreach (__xnTimer_SinkHelper helper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
