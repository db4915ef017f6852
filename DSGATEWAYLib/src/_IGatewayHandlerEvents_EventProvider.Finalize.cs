namespace DSGATEWAYLib {
    internal sealed partial class _IGatewayHandlerEvents_EventProvider {
        /// <summary>
        /// The cleanup that Dispose runs: unadvises every helper still registered and releases the
        /// connection point, leaving both fields null as the last remove does.
        /// </summary>
        public void Finalize() {
            lock (this) {
                if ((m_ConnectionPoint != null)) {
                    foreach (_IGatewayHandlerEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
