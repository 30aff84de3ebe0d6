namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _IICAClientEvents_EventProvider
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Dispose's teardown. Under the same lock as add and remove, it unadvises every sink still
        /// listed and releases the connection point, leaving both fields null as after the last
        /// removal.
        /// </summary>
        private void Teardown()
        {
            int i;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null))
                {
                    for (i = 0; (i < this.m_aEventSinkHelpers.Count); i = (i + 1))
                    {
                        tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
