/*
 * Implements the _IICAClientEvents interface by holding one public delegate field per event and
 * one method per event that hands its arguments, unchanged and in the same order, to the field
 * with the matching name. A method whose field is still null returns without doing anything, so an
 * event reaches code only after outside code has assigned that field. The fields are the only
 * state, and nothing in this class assigns them or reads m_dwCookie. No call order is enforced,
 * and any exception thrown by a handler propagates to whoever called the method, since nothing
 * here catches it.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// One sink per registration. The provider sets m_dwCookie and the one delegate field of the
    /// event it registers; the control calls every method, and only that one reaches a handler.
    /// </summary>
    internal sealed class _IICAClientEvents_SinkHelper : _IICAClientEvents
    {
        
        /// <summary>
        /// Public and never read or written by this class; it stays 0 until outside code stores a
        /// value in it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every delegate field below starts null and is read only by the method named after the
        /// same event, so assigning one field affects exactly one method.
        /// </summary>
        public _IICAClientEvents_OnReadyStateChangeEventHandler m_OnReadyStateChangeDelegate;
        
        public _IICAClientEvents_OnClickEventHandler m_OnClickDelegate;
        
        public _IICAClientEvents_OnConnectEventHandler m_OnConnectDelegate;
        
        public _IICAClientEvents_OnConnectFailedEventHandler m_OnConnectFailedDelegate;
        
        public _IICAClientEvents_OnLogonEventHandler m_OnLogonDelegate;
        
        public _IICAClientEvents_OnLogonFailedEventHandler m_OnLogonFailedDelegate;
        
        public _IICAClientEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public _IICAClientEvents_OnPublishedAppEventHandler m_OnPublishedAppDelegate;
        
        public _IICAClientEvents_OnPublishedAppFailedEventHandler m_OnPublishedAppFailedDelegate;
        
        public _IICAClientEvents_OnICAFileEventHandler m_OnICAFileDelegate;
        
        public _IICAClientEvents_OnICAFileFailedEventHandler m_OnICAFileFailedDelegate;
        
        public _IICAClientEvents_OnInitializingEventHandler m_OnInitializingDelegate;
        
        public _IICAClientEvents_OnConnectingEventHandler m_OnConnectingDelegate;
        
        public _IICAClientEvents_OnInitialPropEventHandler m_OnInitialPropDelegate;
        
        public _IICAClientEvents_OnDisconnectFailedEventHandler m_OnDisconnectFailedDelegate;
        
        public _IICAClientEvents_OnLogoffFailedEventHandler m_OnLogoffFailedDelegate;
        
        /// <summary>
        /// The only field whose handler receives a string; the others receive ints or nothing.
        /// </summary>
        public _IICAClientEvents_OnChannelDataReceivedEventHandler m_OnChannelDataReceivedDelegate;
        
        public _IICAClientEvents_OnWindowSizedEventHandler m_OnWindowSizedDelegate;
        
        public _IICAClientEvents_OnWindowMovedEventHandler m_OnWindowMovedDelegate;
        
        public _IICAClientEvents_OnWindowCreatedEventHandler m_OnWindowCreatedDelegate;
        
        public _IICAClientEvents_OnWindowDestroyedEventHandler m_OnWindowDestroyedDelegate;
        
        public _IICAClientEvents_OnWindowDockedEventHandler m_OnWindowDockedDelegate;
        
        public _IICAClientEvents_OnWindowUndockedEventHandler m_OnWindowUndockedDelegate;
        
        public _IICAClientEvents_OnWindowMinimizedEventHandler m_OnWindowMinimizedDelegate;
        
        public _IICAClientEvents_OnWindowMaximizedEventHandler m_OnWindowMaximizedDelegate;
        
        public _IICAClientEvents_OnWindowRestoredEventHandler m_OnWindowRestoredDelegate;
        
        public _IICAClientEvents_OnWindowFullscreenedEventHandler m_OnWindowFullscreenedDelegate;
        
        public _IICAClientEvents_OnWindowHiddenEventHandler m_OnWindowHiddenDelegate;
        
        public _IICAClientEvents_OnWindowDisplayedEventHandler m_OnWindowDisplayedDelegate;
        
        public _IICAClientEvents_OnWindowCloseRequestEventHandler m_OnWindowCloseRequestDelegate;
        
        public _IICAClientEvents_OnDisconnectSessionsEventHandler m_OnDisconnectSessionsDelegate;
        
        public _IICAClientEvents_OnDisconnectSessionsFailedEventHandler m_OnDisconnectSessionsFailedDelegate;
        
        public _IICAClientEvents_OnLogoffSessionsEventHandler m_OnLogoffSessionsDelegate;
        
        public _IICAClientEvents_OnLogoffSessionsFailedEventHandler m_OnLogoffSessionsFailedDelegate;
        
        public _IICAClientEvents_OnSessionSwitchEventHandler m_OnSessionSwitchDelegate;
        
        public _IICAClientEvents_OnSessionEventPendingEventHandler m_OnSessionEventPendingDelegate;
        
        public _IICAClientEvents_OnSessionAttachEventHandler m_OnSessionAttachDelegate;
        
        public _IICAClientEvents_OnSessionDetachEventHandler m_OnSessionDetachDelegate;
        
        public _IICAClientEvents_OnCGPWarnEventHandler m_OnCGPWarnDelegate;
        
        public _IICAClientEvents_OnCGPUnwarnEventHandler m_OnCGPUnwarnDelegate;
        
        public _IICAClientEvents_OnCGPDisconnectEventHandler m_OnCGPDisconnectDelegate;
        
        public _IICAClientEvents_OnCGPReconnectEventHandler m_OnCGPReconnectDelegate;
        
        public _IICAClientEvents_OnACRReconnectedEventHandler m_OnACRReconnectedDelegate;
        
        /// <summary>
        /// Last of the delegate fields, and each one is matched by exactly one method below.
        /// </summary>
        public _IICAClientEvents_OnACRReconnectFailedEventHandler m_OnACRReconnectFailedDelegate;
        
        /// <summary>
        /// readyState is forwarded as received; no range check is made, so any int, negative or
        /// zero, reaches the handler.
        /// </summary>
        public void OnReadyStateChange(int readyState)
        {
            // The null check is what makes an unassigned event a silent no-op; invoking a null
            // delegate would throw NullReferenceException back to the caller.
            if ((this.m_OnReadyStateChangeDelegate != null))
            {
                this.m_OnReadyStateChangeDelegate(readyState);
            }
        }
        
        /// <summary>
        /// Parameterless events carry no data: the handler learns only that the method was called.
        /// </summary>
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                // A handler that throws is not caught here, so the exception leaves OnClick.
                this.m_OnClickDelegate();
            }
        }
        
        public void OnConnect()
        {
            if ((this.m_OnConnectDelegate != null))
            {
                this.m_OnConnectDelegate();
            }
        }
        
        /// <summary>
        /// No error code or reason is passed along, so a handler cannot tell one connect failure
        /// from another through this call.
        /// </summary>
        public void OnConnectFailed()
        {
            if ((this.m_OnConnectFailedDelegate != null))
            {
                this.m_OnConnectFailedDelegate();
            }
        }
        
        public void OnLogon()
        {
            if ((this.m_OnLogonDelegate != null))
            {
                this.m_OnLogonDelegate();
            }
        }
        
        public void OnLogonFailed()
        {
            if ((this.m_OnLogonFailedDelegate != null))
            {
                this.m_OnLogonFailedDelegate();
            }
        }
        
        /// <summary>
        /// Same pattern as the others: one field test, then one forwarding call, with no state kept
        /// between calls.
        /// </summary>
        public void OnDisconnect()
        {
            if ((this.m_OnDisconnectDelegate != null))
            {
                this.m_OnDisconnectDelegate();
            }
        }
        
        public void OnPublishedApp()
        {
            if ((this.m_OnPublishedAppDelegate != null))
            {
                this.m_OnPublishedAppDelegate();
            }
        }
        
        public void OnPublishedAppFailed()
        {
            if ((this.m_OnPublishedAppFailedDelegate != null))
            {
                this.m_OnPublishedAppFailedDelegate();
            }
        }
        
        public void OnICAFile()
        {
            if ((this.m_OnICAFileDelegate != null))
            {
                this.m_OnICAFileDelegate();
            }
        }
        
        public void OnICAFileFailed()
        {
            if ((this.m_OnICAFileFailedDelegate != null))
            {
                this.m_OnICAFileFailedDelegate();
            }
        }
        
        public void OnInitializing()
        {
            if ((this.m_OnInitializingDelegate != null))
            {
                this.m_OnInitializingDelegate();
            }
        }
        
        public void OnConnecting()
        {
            if ((this.m_OnConnectingDelegate != null))
            {
                this.m_OnConnectingDelegate();
            }
        }
        
        /// <summary>
        /// Nothing is passed through, and nothing is returned from the handler, as with every
        /// method here.
        /// </summary>
        public void OnInitialProp()
        {
            if ((this.m_OnInitialPropDelegate != null))
            {
                this.m_OnInitialPropDelegate();
            }
        }
        
        public void OnDisconnectFailed()
        {
            if ((this.m_OnDisconnectFailedDelegate != null))
            {
                this.m_OnDisconnectFailedDelegate();
            }
        }
        
        public void OnLogoffFailed()
        {
            if ((this.m_OnLogoffFailedDelegate != null))
            {
                this.m_OnLogoffFailedDelegate();
            }
        }
        
        /// <summary>
        /// channelName is forwarded as is, including null or an empty string, with no check.
        /// </summary>
        public void OnChannelDataReceived(string channelName)
        {
            if ((this.m_OnChannelDataReceivedDelegate != null))
            {
                this.m_OnChannelDataReceivedDelegate(channelName);
            }
        }
        
        /// <summary>
        /// Forwards the three ints in order; a call of (1, 800, 600) reaches the handler as wndType
        /// 1, width 800 and height 600.
        /// </summary>
        public void OnWindowSized(int wndType, int width, int height)
        {
            if ((this.m_OnWindowSizedDelegate != null))
            {
                this.m_OnWindowSizedDelegate(wndType, width, height);
            }
        }
        
        /// <summary>
        /// xPos and yPos keep their order, so (1, 10, 20) arrives as x 10, y 20.
        /// </summary>
        public void OnWindowMoved(int wndType, int xPos, int yPos)
        {
            if ((this.m_OnWindowMovedDelegate != null))
            {
                this.m_OnWindowMovedDelegate(wndType, xPos, yPos);
            }
        }
        
        /// <summary>
        /// The widest signature in the class: five ints passed straight through, position first,
        /// then size.
        /// </summary>
        public void OnWindowCreated(int wndType, int xPos, int yPos, int width, int height)
        {
            if ((this.m_OnWindowCreatedDelegate != null))
            {
                this.m_OnWindowCreatedDelegate(wndType, xPos, yPos, width, height);
            }
        }
        
        /// <summary>
        /// Only wndType is forwarded, so the handler sees which kind of window without its
        /// geometry.
        /// </summary>
        public void OnWindowDestroyed(int wndType)
        {
            if ((this.m_OnWindowDestroyedDelegate != null))
            {
                this.m_OnWindowDestroyedDelegate(wndType);
            }
        }
        
        /// <summary>
        /// Unlike the hidden and displayed events, the docking and window-state events carry no
        /// wndType.
        /// </summary>
        public void OnWindowDocked()
        {
            if ((this.m_OnWindowDockedDelegate != null))
            {
                this.m_OnWindowDockedDelegate();
            }
        }
        
        public void OnWindowUndocked()
        {
            if ((this.m_OnWindowUndockedDelegate != null))
            {
                this.m_OnWindowUndockedDelegate();
            }
        }
        
        public void OnWindowMinimized()
        {
            if ((this.m_OnWindowMinimizedDelegate != null))
            {
                this.m_OnWindowMinimizedDelegate();
            }
        }
        
        public void OnWindowMaximized()
        {
            if ((this.m_OnWindowMaximizedDelegate != null))
            {
                this.m_OnWindowMaximizedDelegate();
            }
        }
        
        public void OnWindowRestored()
        {
            if ((this.m_OnWindowRestoredDelegate != null))
            {
                this.m_OnWindowRestoredDelegate();
            }
        }
        
        public void OnWindowFullscreened()
        {
            if ((this.m_OnWindowFullscreenedDelegate != null))
            {
                this.m_OnWindowFullscreenedDelegate();
            }
        }
        
        /// <summary>
        /// wndType is the single argument, the same as for OnWindowDisplayed below.
        /// </summary>
        public void OnWindowHidden(int wndType)
        {
            if ((this.m_OnWindowHiddenDelegate != null))
            {
                this.m_OnWindowHiddenDelegate(wndType);
            }
        }
        
        public void OnWindowDisplayed(int wndType)
        {
            if ((this.m_OnWindowDisplayedDelegate != null))
            {
                this.m_OnWindowDisplayedDelegate(wndType);
            }
        }
        
        public void OnWindowCloseRequest()
        {
            if ((this.m_OnWindowCloseRequestDelegate != null))
            {
                this.m_OnWindowCloseRequestDelegate();
            }
        }
        
        /// <summary>
        /// hCommand is passed through unchanged, and the success and failure methods for this
        /// command are separate, each with its own field.
        /// </summary>
        public void OnDisconnectSessions(int hCommand)
        {
            if ((this.m_OnDisconnectSessionsDelegate != null))
            {
                this.m_OnDisconnectSessionsDelegate(hCommand);
            }
        }
        
        /// <summary>
        /// A failure reaches only the Failed field; a handler set on m_OnDisconnectSessionsDelegate
        /// is not called here.
        /// </summary>
        public void OnDisconnectSessionsFailed(int hCommand)
        {
            if ((this.m_OnDisconnectSessionsFailedDelegate != null))
            {
                this.m_OnDisconnectSessionsFailedDelegate(hCommand);
            }
        }
        
        public void OnLogoffSessions(int hCommand)
        {
            if ((this.m_OnLogoffSessionsDelegate != null))
            {
                this.m_OnLogoffSessionsDelegate(hCommand);
            }
        }
        
        public void OnLogoffSessionsFailed(int hCommand)
        {
            if ((this.m_OnLogoffSessionsFailedDelegate != null))
            {
                this.m_OnLogoffSessionsFailedDelegate(hCommand);
            }
        }
        
        /// <summary>
        /// Argument order matters: a call of (7, 8) gives the handler hOldSession 7 and hNewSession
        /// 8.
        /// </summary>
        public void OnSessionSwitch(int hOldSession, int hNewSession)
        {
            if ((this.m_OnSessionSwitchDelegate != null))
            {
                this.m_OnSessionSwitchDelegate(hOldSession, hNewSession);
            }
        }
        
        /// <summary>
        /// hSession and eventNum are both forwarded without checks, zero and negative included.
        /// </summary>
        public void OnSessionEventPending(int hSession, int eventNum)
        {
            if ((this.m_OnSessionEventPendingDelegate != null))
            {
                this.m_OnSessionEventPendingDelegate(hSession, eventNum);
            }
        }
        
        /// <summary>
        /// Attach and detach each have their own field, so handling one does not handle the other.
        /// </summary>
        public void OnSessionAttach(int hSession)
        {
            if ((this.m_OnSessionAttachDelegate != null))
            {
                this.m_OnSessionAttachDelegate(hSession);
            }
        }
        
        public void OnSessionDetach(int hSession)
        {
            if ((this.m_OnSessionDetachDelegate != null))
            {
                this.m_OnSessionDetachDelegate(hSession);
            }
        }
        
        /// <summary>
        /// The four CGP methods below take no arguments and differ only in which field they invoke.
        /// </summary>
        public void OnCGPWarn()
        {
            if ((this.m_OnCGPWarnDelegate != null))
            {
                this.m_OnCGPWarnDelegate();
            }
        }
        
        public void OnCGPUnwarn()
        {
            if ((this.m_OnCGPUnwarnDelegate != null))
            {
                this.m_OnCGPUnwarnDelegate();
            }
        }
        
        public void OnCGPDisconnect()
        {
            if ((this.m_OnCGPDisconnectDelegate != null))
            {
                this.m_OnCGPDisconnectDelegate();
            }
        }
        
        public void OnCGPReconnect()
        {
            if ((this.m_OnCGPReconnectDelegate != null))
            {
                this.m_OnCGPReconnectDelegate();
            }
        }
        
        /// <summary>
        /// Reconnected and ReconnectFailed are separate fields, so a handler on one is not told of
        /// the other outcome.
        /// </summary>
        public void OnACRReconnected()
        {
            if ((this.m_OnACRReconnectedDelegate != null))
            {
                this.m_OnACRReconnectedDelegate();
            }
        }
        
        /// <summary>
        /// As with every method, nothing runs unless m_OnACRReconnectFailedDelegate has been
        /// assigned.
        /// </summary>
        public void OnACRReconnectFailed()
        {
            if ((this.m_OnACRReconnectFailedDelegate != null))
            {
                this.m_OnACRReconnectFailedDelegate();
            }
        }
    }
}
