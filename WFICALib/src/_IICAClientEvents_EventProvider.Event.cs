/*
 * Implements the subscription interface on the event provider by pairing each event with the
 * provider's add_ and remove_ methods. Each accessor hands the handler over unchanged and does no
 * other work. The implementations are explicit, so these events are reached only through an
 * _IICAClientEvents_Event reference. AxICAClient holds the provider itself and calls add_
 * directly, so it never passes through here. Locking and connection-point state are not touched in
 * these accessors.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime hands each add and remove on _IICAClientEvents_Event to the provider through
    /// its implementation of that interface, which forwards to the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _IICAClientEvents_EventProvider : _IICAClientEvents_Event
    {
        
        /// <summary>
        /// readyState handlers enter here, and the delegate is passed on as given, null included.
        /// </summary>
        event _IICAClientEvents_OnReadyStateChangeEventHandler _IICAClientEvents_Event.OnReadyStateChange
        {
            add
            {
                this.add_OnReadyStateChange(value);
            }
            // Removal is forwarded the same way. DetachSink does not use it: it disposes the whole
            // provider, and Teardown unadvises every listed sink at once.
            remove
            {
                this.remove_OnReadyStateChange(value);
            }
        }
        
        /// <summary>
        /// CreateSink has no add_OnClick call, so a subscriber to OnClick goes through this
        /// accessor or calls add_OnClick itself.
        /// </summary>
        event _IICAClientEvents_OnClickEventHandler _IICAClientEvents_Event.OnClick
        {
            add
            {
                this.add_OnClick(value);
            }
            remove
            {
                this.remove_OnClick(value);
            }
        }
        
        event _IICAClientEvents_OnConnectEventHandler _IICAClientEvents_Event.OnConnect
        {
            add
            {
                this.add_OnConnect(value);
            }
            remove
            {
                this.remove_OnConnect(value);
            }
        }
        
        /// <summary>
        /// OnConnectFailed has its own delegate type and provider methods, separate from OnConnect.
        /// </summary>
        event _IICAClientEvents_OnConnectFailedEventHandler _IICAClientEvents_Event.OnConnectFailed
        {
            add
            {
                this.add_OnConnectFailed(value);
            }
            remove
            {
                this.remove_OnConnectFailed(value);
            }
        }
        
        /// <summary>
        /// Like every pair here, the logon accessors stay symmetric: each calls only the method
        /// whose name matches its own.
        /// </summary>
        event _IICAClientEvents_OnLogonEventHandler _IICAClientEvents_Event.OnLogon
        {
            add
            {
                this.add_OnLogon(value);
            }
            remove
            {
                this.remove_OnLogon(value);
            }
        }
        
        /// <summary>
        /// Takes a parameterless delegate, so a () lambda can be subscribed through this event.
        /// </summary>
        event _IICAClientEvents_OnLogonFailedEventHandler _IICAClientEvents_Event.OnLogonFailed
        {
            add
            {
                this.add_OnLogonFailed(value);
            }
            remove
            {
                this.remove_OnLogonFailed(value);
            }
        }
        
        /// <summary>
        /// OnDisconnect, OnDisconnectFailed and OnDisconnectSessions are three events, each with
        /// its own pair of provider methods.
        /// </summary>
        event _IICAClientEvents_OnDisconnectEventHandler _IICAClientEvents_Event.OnDisconnect
        {
            add
            {
                this.add_OnDisconnect(value);
            }
            remove
            {
                this.remove_OnDisconnect(value);
            }
        }
        
        event _IICAClientEvents_OnPublishedAppEventHandler _IICAClientEvents_Event.OnPublishedApp
        {
            add
            {
                this.add_OnPublishedApp(value);
            }
            remove
            {
                this.remove_OnPublishedApp(value);
            }
        }
        
        /// <summary>
        /// The published-app success and failure events use separate delegate types and cannot
        /// share one handler instance without a conversion.
        /// </summary>
        event _IICAClientEvents_OnPublishedAppFailedEventHandler _IICAClientEvents_Event.OnPublishedAppFailed
        {
            add
            {
                this.add_OnPublishedAppFailed(value);
            }
            remove
            {
                this.remove_OnPublishedAppFailed(value);
            }
        }
        
        event _IICAClientEvents_OnICAFileEventHandler _IICAClientEvents_Event.OnICAFile
        {
            add
            {
                this.add_OnICAFile(value);
            }
            remove
            {
                this.remove_OnICAFile(value);
            }
        }
        
        /// <summary>
        /// The ICA file events, like the rest from OnReadyStateChange on, are not wired by
        /// CreateSink.
        /// </summary>
        event _IICAClientEvents_OnICAFileFailedEventHandler _IICAClientEvents_Event.OnICAFileFailed
        {
            add
            {
                this.add_OnICAFileFailed(value);
            }
            remove
            {
                this.remove_OnICAFileFailed(value);
            }
        }
        
        /// <summary>
        /// From here through OnCGPDisconnect, AxICAClient.CreateSink bypasses these accessors and
        /// calls the same add_ methods directly. A change made only in these accessors therefore
        /// does not reach that class.
        /// </summary>
        event _IICAClientEvents_OnInitializingEventHandler _IICAClientEvents_Event.OnInitializing
        {
            add
            {
                this.add_OnInitializing(value);
            }
            remove
            {
                this.remove_OnInitializing(value);
            }
        }
        
        event _IICAClientEvents_OnConnectingEventHandler _IICAClientEvents_Event.OnConnecting
        {
            add
            {
                this.add_OnConnecting(value);
            }
            remove
            {
                this.remove_OnConnecting(value);
            }
        }
        
        event _IICAClientEvents_OnInitialPropEventHandler _IICAClientEvents_Event.OnInitialProp
        {
            add
            {
                this.add_OnInitialProp(value);
            }
            remove
            {
                this.remove_OnInitialProp(value);
            }
        }
        
        /// <summary>
        /// Removal for this event comes only from a caller holding the interface; AxICAClient
        /// relies on disposing the provider instead.
        /// </summary>
        event _IICAClientEvents_OnDisconnectFailedEventHandler _IICAClientEvents_Event.OnDisconnectFailed
        {
            add
            {
                this.add_OnDisconnectFailed(value);
            }
            remove
            {
                this.remove_OnDisconnectFailed(value);
            }
        }
        
        event _IICAClientEvents_OnLogoffFailedEventHandler _IICAClientEvents_Event.OnLogoffFailed
        {
            add
            {
                this.add_OnLogoffFailed(value);
            }
            remove
            {
                this.remove_OnLogoffFailed(value);
            }
        }
        
        /// <summary>
        /// The delegate's channel name string is never seen here; the accessor passes the handler
        /// on without inspecting it.
        /// </summary>
        event _IICAClientEvents_OnChannelDataReceivedEventHandler _IICAClientEvents_Event.OnChannelDataReceived
        {
            add
            {
                this.add_OnChannelDataReceived(value);
            }
            remove
            {
                this.remove_OnChannelDataReceived(value);
            }
        }
        
        /// <summary>
        /// wndType, width and height reach the handler in that order.
        /// </summary>
        event _IICAClientEvents_OnWindowSizedEventHandler _IICAClientEvents_Event.OnWindowSized
        {
            add
            {
                this.add_OnWindowSized(value);
            }
            remove
            {
                this.remove_OnWindowSized(value);
            }
        }
        
        event _IICAClientEvents_OnWindowMovedEventHandler _IICAClientEvents_Event.OnWindowMoved
        {
            add
            {
                this.add_OnWindowMoved(value);
            }
            remove
            {
                this.remove_OnWindowMoved(value);
            }
        }
        
        /// <summary>
        /// The five-int window-creation delegate passes through like all the others, with no
        /// adaptation.
        /// </summary>
        event _IICAClientEvents_OnWindowCreatedEventHandler _IICAClientEvents_Event.OnWindowCreated
        {
            add
            {
                this.add_OnWindowCreated(value);
            }
            remove
            {
                this.remove_OnWindowCreated(value);
            }
        }
        
        event _IICAClientEvents_OnWindowDestroyedEventHandler _IICAClientEvents_Event.OnWindowDestroyed
        {
            add
            {
                this.add_OnWindowDestroyed(value);
            }
            remove
            {
                this.remove_OnWindowDestroyed(value);
            }
        }
        
        /// <summary>
        /// Docked through Fullscreened are parameterless, and AxICAClient turns each into an
        /// EventHandler call with itself as sender.
        /// </summary>
        event _IICAClientEvents_OnWindowDockedEventHandler _IICAClientEvents_Event.OnWindowDocked
        {
            add
            {
                this.add_OnWindowDocked(value);
            }
            remove
            {
                this.remove_OnWindowDocked(value);
            }
        }
        
        event _IICAClientEvents_OnWindowUndockedEventHandler _IICAClientEvents_Event.OnWindowUndocked
        {
            add
            {
                this.add_OnWindowUndocked(value);
            }
            remove
            {
                this.remove_OnWindowUndocked(value);
            }
        }
        
        event _IICAClientEvents_OnWindowMinimizedEventHandler _IICAClientEvents_Event.OnWindowMinimized
        {
            add
            {
                this.add_OnWindowMinimized(value);
            }
            remove
            {
                this.remove_OnWindowMinimized(value);
            }
        }
        
        event _IICAClientEvents_OnWindowMaximizedEventHandler _IICAClientEvents_Event.OnWindowMaximized
        {
            add
            {
                this.add_OnWindowMaximized(value);
            }
            remove
            {
                this.remove_OnWindowMaximized(value);
            }
        }
        
        event _IICAClientEvents_OnWindowRestoredEventHandler _IICAClientEvents_Event.OnWindowRestored
        {
            add
            {
                this.add_OnWindowRestored(value);
            }
            remove
            {
                this.remove_OnWindowRestored(value);
            }
        }
        
        event _IICAClientEvents_OnWindowFullscreenedEventHandler _IICAClientEvents_Event.OnWindowFullscreened
        {
            add
            {
                this.add_OnWindowFullscreened(value);
            }
            remove
            {
                this.remove_OnWindowFullscreened(value);
            }
        }
        
        /// <summary>
        /// Hidden and Displayed carry only wndType.
        /// </summary>
        event _IICAClientEvents_OnWindowHiddenEventHandler _IICAClientEvents_Event.OnWindowHidden
        {
            add
            {
                this.add_OnWindowHidden(value);
            }
            remove
            {
                this.remove_OnWindowHidden(value);
            }
        }
        
        event _IICAClientEvents_OnWindowDisplayedEventHandler _IICAClientEvents_Event.OnWindowDisplayed
        {
            add
            {
                this.add_OnWindowDisplayed(value);
            }
            remove
            {
                this.remove_OnWindowDisplayed(value);
            }
        }
        
        /// <summary>
        /// The close request is parameterless like the docking events.
        /// </summary>
        event _IICAClientEvents_OnWindowCloseRequestEventHandler _IICAClientEvents_Event.OnWindowCloseRequest
        {
            add
            {
                this.add_OnWindowCloseRequest(value);
            }
            remove
            {
                this.remove_OnWindowCloseRequest(value);
            }
        }
        
        /// <summary>
        /// The four session-command events each forward a handler typed on the hCommand int.
        /// </summary>
        event _IICAClientEvents_OnDisconnectSessionsEventHandler _IICAClientEvents_Event.OnDisconnectSessions
        {
            add
            {
                this.add_OnDisconnectSessions(value);
            }
            remove
            {
                this.remove_OnDisconnectSessions(value);
            }
        }
        
        event _IICAClientEvents_OnDisconnectSessionsFailedEventHandler _IICAClientEvents_Event.OnDisconnectSessionsFailed
        {
            add
            {
                this.add_OnDisconnectSessionsFailed(value);
            }
            remove
            {
                this.remove_OnDisconnectSessionsFailed(value);
            }
        }
        
        event _IICAClientEvents_OnLogoffSessionsEventHandler _IICAClientEvents_Event.OnLogoffSessions
        {
            add
            {
                this.add_OnLogoffSessions(value);
            }
            remove
            {
                this.remove_OnLogoffSessions(value);
            }
        }
        
        event _IICAClientEvents_OnLogoffSessionsFailedEventHandler _IICAClientEvents_Event.OnLogoffSessionsFailed
        {
            add
            {
                this.add_OnLogoffSessionsFailed(value);
            }
            remove
            {
                this.remove_OnLogoffSessionsFailed(value);
            }
        }
        
        /// <summary>
        /// The session-switch handler receives old then new handle, and the accessor does not
        /// reorder anything.
        /// </summary>
        event _IICAClientEvents_OnSessionSwitchEventHandler _IICAClientEvents_Event.OnSessionSwitch
        {
            add
            {
                this.add_OnSessionSwitch(value);
            }
            remove
            {
                this.remove_OnSessionSwitch(value);
            }
        }
        
        /// <summary>
        /// The handler receives hSession first, then eventNum.
        /// </summary>
        event _IICAClientEvents_OnSessionEventPendingEventHandler _IICAClientEvents_Event.OnSessionEventPending
        {
            add
            {
                this.add_OnSessionEventPending(value);
            }
            remove
            {
                this.remove_OnSessionEventPending(value);
            }
        }
        
        event _IICAClientEvents_OnSessionAttachEventHandler _IICAClientEvents_Event.OnSessionAttach
        {
            add
            {
                this.add_OnSessionAttach(value);
            }
            remove
            {
                this.remove_OnSessionAttach(value);
            }
        }
        
        /// <summary>
        /// Attach and Detach each carry a single hSession.
        /// </summary>
        event _IICAClientEvents_OnSessionDetachEventHandler _IICAClientEvents_Event.OnSessionDetach
        {
            add
            {
                this.add_OnSessionDetach(value);
            }
            remove
            {
                this.remove_OnSessionDetach(value);
            }
        }
        
        /// <summary>
        /// The three CGP events wired by CreateSink are Warn, Unwarn and Disconnect.
        /// </summary>
        event _IICAClientEvents_OnCGPWarnEventHandler _IICAClientEvents_Event.OnCGPWarn
        {
            add
            {
                this.add_OnCGPWarn(value);
            }
            remove
            {
                this.remove_OnCGPWarn(value);
            }
        }
        
        event _IICAClientEvents_OnCGPUnwarnEventHandler _IICAClientEvents_Event.OnCGPUnwarn
        {
            add
            {
                this.add_OnCGPUnwarn(value);
            }
            remove
            {
                this.remove_OnCGPUnwarn(value);
            }
        }
        
        event _IICAClientEvents_OnCGPDisconnectEventHandler _IICAClientEvents_Event.OnCGPDisconnect
        {
            add
            {
                this.add_OnCGPDisconnect(value);
            }
            remove
            {
                this.remove_OnCGPDisconnect(value);
            }
        }
        
        /// <summary>
        /// CGPReconnect, ACRReconnected and ACRReconnectFailed close the interface, and CreateSink
        /// wires none of them.
        /// </summary>
        event _IICAClientEvents_OnCGPReconnectEventHandler _IICAClientEvents_Event.OnCGPReconnect
        {
            add
            {
                this.add_OnCGPReconnect(value);
            }
            remove
            {
                this.remove_OnCGPReconnect(value);
            }
        }
        
        event _IICAClientEvents_OnACRReconnectedEventHandler _IICAClientEvents_Event.OnACRReconnected
        {
            add
            {
                this.add_OnACRReconnected(value);
            }
            remove
            {
                this.remove_OnACRReconnected(value);
            }
        }
        
        event _IICAClientEvents_OnACRReconnectFailedEventHandler _IICAClientEvents_Event.OnACRReconnectFailed
        {
            add
            {
                this.add_OnACRReconnectFailed(value);
            }
            // Removal is forwarded as for every other event; this is the last of the 44 pairs.
            remove
            {
                this.remove_OnACRReconnectFailed(value);
            }
        }
    }
}
