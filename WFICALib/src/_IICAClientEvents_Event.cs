/*
 * Gives .NET code ordinary events for the control's dispatch interface. Every method of
 * _IICAClientEvents has one event here of the same name, typed by the delegate with the same
 * parameters. The events carry no code of their own: the provider named in the attribute
 * implements this interface, and its accessors do the work.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events a caller subscribes to. The attribute names the provider that the runtime
    /// creates on the control and hands each add and remove to.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IICAClientEvents), typeof(_IICAClientEvents_EventProvider))]
    public interface _IICAClientEvents_Event
    {
        /// <summary>
        /// Event order follows the methods of _IICAClientEvents one for one, so the two lists can
        /// be checked against each other line by line.
        /// </summary>
        event _IICAClientEvents_OnReadyStateChangeEventHandler OnReadyStateChange;
        
        event _IICAClientEvents_OnClickEventHandler OnClick;
        
        event _IICAClientEvents_OnConnectEventHandler OnConnect;
        
        event _IICAClientEvents_OnConnectFailedEventHandler OnConnectFailed;
        
        event _IICAClientEvents_OnLogonEventHandler OnLogon;
        
        event _IICAClientEvents_OnLogonFailedEventHandler OnLogonFailed;
        
        event _IICAClientEvents_OnDisconnectEventHandler OnDisconnect;
        
        event _IICAClientEvents_OnPublishedAppEventHandler OnPublishedApp;
        
        event _IICAClientEvents_OnPublishedAppFailedEventHandler OnPublishedAppFailed;
        
        event _IICAClientEvents_OnICAFileEventHandler OnICAFile;
        
        event _IICAClientEvents_OnICAFileFailedEventHandler OnICAFileFailed;
        
        /// <summary>
        /// OnInitializing through OnCGPDisconnect are the events AxICAClient.CreateSink wires. It
        /// calls the provider's add_ methods directly rather than subscribing through these events.
        /// </summary>
        event _IICAClientEvents_OnInitializingEventHandler OnInitializing;
        
        event _IICAClientEvents_OnConnectingEventHandler OnConnecting;
        
        event _IICAClientEvents_OnInitialPropEventHandler OnInitialProp;
        
        event _IICAClientEvents_OnDisconnectFailedEventHandler OnDisconnectFailed;
        
        event _IICAClientEvents_OnLogoffFailedEventHandler OnLogoffFailed;
        
        /// <summary>
        /// AxICAClient keeps its handlers for this event in a field of this same delegate type, so
        /// the string reaches them with nothing in between.
        /// </summary>
        event _IICAClientEvents_OnChannelDataReceivedEventHandler OnChannelDataReceived;
        
        event _IICAClientEvents_OnWindowSizedEventHandler OnWindowSized;
        
        event _IICAClientEvents_OnWindowMovedEventHandler OnWindowMoved;
        
        /// <summary>
        /// Of all the events here, this one has the longest parameter list, with five ints in the
        /// interface's order.
        /// </summary>
        event _IICAClientEvents_OnWindowCreatedEventHandler OnWindowCreated;
        
        event _IICAClientEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
        
        event _IICAClientEvents_OnWindowDockedEventHandler OnWindowDocked;
        
        event _IICAClientEvents_OnWindowUndockedEventHandler OnWindowUndocked;
        
        event _IICAClientEvents_OnWindowMinimizedEventHandler OnWindowMinimized;
        
        event _IICAClientEvents_OnWindowMaximizedEventHandler OnWindowMaximized;
        
        event _IICAClientEvents_OnWindowRestoredEventHandler OnWindowRestored;
        
        event _IICAClientEvents_OnWindowFullscreenedEventHandler OnWindowFullscreened;
        
        event _IICAClientEvents_OnWindowHiddenEventHandler OnWindowHidden;
        
        event _IICAClientEvents_OnWindowDisplayedEventHandler OnWindowDisplayed;
        
        event _IICAClientEvents_OnWindowCloseRequestEventHandler OnWindowCloseRequest;
        
        /// <summary>
        /// The session-command events use delegates taking one hCommand int, and AxICAClient's
        /// fields for them have these exact types.
        /// </summary>
        event _IICAClientEvents_OnDisconnectSessionsEventHandler OnDisconnectSessions;
        
        event _IICAClientEvents_OnDisconnectSessionsFailedEventHandler OnDisconnectSessionsFailed;
        
        event _IICAClientEvents_OnLogoffSessionsEventHandler OnLogoffSessions;
        
        event _IICAClientEvents_OnLogoffSessionsFailedEventHandler OnLogoffSessionsFailed;
        
        /// <summary>
        /// Two session handles, old then new, as in the interface method.
        /// </summary>
        event _IICAClientEvents_OnSessionSwitchEventHandler OnSessionSwitch;
        
        event _IICAClientEvents_OnSessionEventPendingEventHandler OnSessionEventPending;
        
        event _IICAClientEvents_OnSessionAttachEventHandler OnSessionAttach;
        
        event _IICAClientEvents_OnSessionDetachEventHandler OnSessionDetach;
        
        event _IICAClientEvents_OnCGPWarnEventHandler OnCGPWarn;
        
        event _IICAClientEvents_OnCGPUnwarnEventHandler OnCGPUnwarn;
        
        event _IICAClientEvents_OnCGPDisconnectEventHandler OnCGPDisconnect;
        
        /// <summary>
        /// This event and the two after it are the last of the interface and are not among those
        /// CreateSink wires.
        /// </summary>
        event _IICAClientEvents_OnCGPReconnectEventHandler OnCGPReconnect;
        
        event _IICAClientEvents_OnACRReconnectedEventHandler OnACRReconnected;
        
        event _IICAClientEvents_OnACRReconnectFailedEventHandler OnACRReconnectFailed;
    }
}
