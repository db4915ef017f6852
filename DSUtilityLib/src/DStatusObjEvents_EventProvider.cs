/*
 * Connects handlers to a COM object's cancel notifications through its connection point. The first
 * add looks up the connection point and creates the sink list. Each add then advises one sink
 * helper that holds one handler and its cookie. When the last helper is removed, the connection
 * point is released and both fields return to null; Dispose does the same for the helpers still
 * attached. All adds, removes and Dispose lock on this instance.
 */
namespace DSUtilityLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(false)]
    internal sealed class DStatusObjEvents_EventProvider : DStatusObjEvents_Event, IDisposable
    {
        // Methods
        public DStatusObjEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        public void Dispose()
        {
            // Unadvises the helpers still attached and releases the point, as the last remove does.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (DStatusObjEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint point = null;
            // Interface ID of the event interface whose connection point is requested from the
            // container.
            Guid riid = new Guid(new byte[] { 0xaf, 15, 14, 0xcb, 20, 0xff, 0x43, 0x44, 0xb5, 0xd6, 0x89, 210, 0xad, 0xd8, 0x81, 0x49 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Cancel(DStatusObjEvents_CancelEventHandler handler)
        {
            lock (this)
            {
                // This is null both before the first add and after the last remove, so Init runs
                // again in either case.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DStatusObjEvents_SinkHelper sinkHelper = new DStatusObjEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own sink and cookie, so adding the same handler twice
                // advises twice and needs two removes.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_Cancel(DStatusObjEvents_CancelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            DStatusObjEvents_SinkHelper sinkHelper = (DStatusObjEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first matching helper is removed per call; a handler that
                            // was never added leaves everything unchanged.
                            if (((sinkHelper.m_CancelDelegate != null) && (sinkHelper.m_CancelDelegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so a value of 1 means the list
                                // is now empty.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
            }
        }


        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per attached handler, in add order; it is null until the first add
        /// and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }
}
