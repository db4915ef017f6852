/*
 * Gives .NET code add and remove accessors for five component notifications by registering sink
 * helpers on one COM connection point. The constructor stores only the container, and the
 * connection point and helper list are created on the first add. Every accessor locks the same
 * object and shares one list and one connection point. Each handler gets its own advised helper
 * and cookie. When the last helper is removed, the connection point is released, and a later add
 * looks it up again.
 */
namespace DSGATEWAYLib {
    internal sealed partial class _IGatewayHandlerEvents_EventProvider : _IGatewayHandlerEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is never cleared, so Init can run
        /// again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per added handler, across all five events. It is null before the first
        /// add and again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet looked up, or released. Every add method checks it to decide whether
        /// Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by the GUID
        /// below and starts an empty helper list. Both fields are set together, so whenever the
        /// point is non-null the list is too.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid g = new System.Guid(0x7EEAC160, (short) 0x282E, (short) 0x11D4, new byte[] {
                        0xBA, 0x6E, 0, 0x10, 0x4B, 0xC6, 0x42, 0x5F});
            // The container fills tmp with the point whose interface id matches g.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Connect
        public void add_Connect(_IGatewayHandlerEvents_ConnectEventHandler handler) {
            // All five event kinds share this lock, the list and the connection point, so adds and
            // removes for different events cannot run Init twice or change the list at the same
            // time.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // The new helper carries only this delegate, and its other delegate fields stay
                // null. Removal matches on that field alone.
                _IGatewayHandlerEvents_SinkHelper helper = new _IGatewayHandlerEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper as a sink. The returned cookie is the only way to
                // unregister it later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ConnectDelegate = handler;
                // The helper is added only after Advise returns. If Advise throws, the list stays
                // unchanged.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose Connect delegate equals handler, then unregisters and drops
        /// only that one. If the same handler was added twice, it takes two removes. An unknown
        /// handler, or a null list, changes nothing.
        /// </summary>
        public void remove_Connect(_IGatewayHandlerEvents_ConnectEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Reading the count once is enough, because the loop stops right after the
                    // single RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _IGatewayHandlerEvents_SinkHelper helper = ((_IGatewayHandlerEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        // Delegate Equals compares target and method, so a fresh delegate for the
                        // same method on the same object still matches.
                        if (((helper.m_ConnectDelegate != null) && helper.m_ConnectDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved at add time, so the component stops calling
                            // this helper.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // With two handlers, the first removal sees 2 and keeps the point; the
                            // second sees 1 and releases it.
                            if ((count == 1)) {
                                // Drops this wrapper's reference to the point. Both fields are
                                // then nulled, so the next add runs Init from the stored
                                // container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // ConnectComplete
        public void add_ConnectComplete(_IGatewayHandlerEvents_ConnectCompleteEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGatewayHandlerEvents_SinkHelper helper = new _IGatewayHandlerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ConnectCompleteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same search and release as remove_Connect, matching only the ConnectComplete delegate
        /// field.
        /// </summary>
        public void remove_ConnectComplete(_IGatewayHandlerEvents_ConnectCompleteEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _IGatewayHandlerEvents_SinkHelper helper = ((_IGatewayHandlerEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        // Helpers added for other events have a null field here, so they are
                        // skipped.
                        if (((helper.m_ConnectCompleteDelegate != null) 
                                    && helper.m_ConnectCompleteDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same as in remove_Connect: a count of 1 before removal means the
                            // last helper of any event is gone.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // Send
        public void add_Send(_IGatewayHandlerEvents_SendEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGatewayHandlerEvents_SinkHelper helper = new _IGatewayHandlerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SendDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same steps as remove_Connect, keyed on the Send delegate.
        /// </summary>
        public void remove_Send(_IGatewayHandlerEvents_SendEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _IGatewayHandlerEvents_SinkHelper helper = ((_IGatewayHandlerEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if (((helper.m_SendDelegate != null) 
                                    && helper.m_SendDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here also ends delivery for the other event kinds, but
                            // only when no helpers of any kind remain.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // Receive
        public void add_Receive(_IGatewayHandlerEvents_ReceiveEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGatewayHandlerEvents_SinkHelper helper = new _IGatewayHandlerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReceiveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same steps as remove_Connect, keyed on the Receive delegate. Only the first matching
        /// helper is removed per call.
        /// </summary>
        public void remove_Receive(_IGatewayHandlerEvents_ReceiveEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _IGatewayHandlerEvents_SinkHelper helper = ((_IGatewayHandlerEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if (((helper.m_ReceiveDelegate != null) 
                                    && helper.m_ReceiveDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A Receive-only subscriber that removes its single handler releases
                            // the point here.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // Close
        public void add_Close(_IGatewayHandlerEvents_CloseEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IGatewayHandlerEvents_SinkHelper helper = new _IGatewayHandlerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CloseDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Same steps as remove_Connect, keyed on the Close delegate.
        /// </summary>
        public void remove_Close(_IGatewayHandlerEvents_CloseEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _IGatewayHandlerEvents_SinkHelper helper = ((_IGatewayHandlerEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if (((helper.m_CloseDelegate != null) 
                                    && helper.m_CloseDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count 1, the list and point are cleared, so a later add_Close
                            // looks the point up again.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts the container. A cast failure throws here, and no COM call is made until the
        /// first add.
        /// </summary>
        public _IGatewayHandlerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container);
        }
        
        /// <summary>
        /// Runs Finalize directly, then suppresses finalization so the garbage collector does not
        /// run it a second time.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
