/*
 * Declares one delegate per method of _IICAClientEvents, each with that method's parameters, a
 * void return, and no sender or event-args pair. These are the handler types of the events in
 * _IICAClientEvents_Event and of the provider's add_ and remove_ methods. AxICAClient uses the
 * argument-carrying ones directly as field types and adapts the argument-less ones to
 * EventHandler.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Carries the readyState int alone, matching the interface method.
    /// </summary>
    public delegate void _IICAClientEvents_OnReadyStateChangeEventHandler(int readyState);
    
    public delegate void _IICAClientEvents_OnClickEventHandler();
    
    public delegate void _IICAClientEvents_OnConnectEventHandler();
    
    public delegate void _IICAClientEvents_OnConnectFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnLogonEventHandler();
    
    public delegate void _IICAClientEvents_OnLogonFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectEventHandler();
    
    public delegate void _IICAClientEvents_OnPublishedAppEventHandler();
    
    public delegate void _IICAClientEvents_OnPublishedAppFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnICAFileEventHandler();
    
    public delegate void _IICAClientEvents_OnICAFileFailedEventHandler();
    
    /// <summary>
    /// Parameterless, so a () =&gt; lambda converts to it. This is how CreateSink passes its
    /// EventHandler wrappers to add_OnInitializing and the other argument-less add_ methods.
    /// </summary>
    public delegate void _IICAClientEvents_OnInitializingEventHandler();
    
    public delegate void _IICAClientEvents_OnConnectingEventHandler();
    
    public delegate void _IICAClientEvents_OnInitialPropEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnLogoffFailedEventHandler();
    
    /// <summary>
    /// AxICAClient's onChannelDataReceived field has this type. Changing the signature here changes
    /// what that field's handlers receive and the CreateSink lambda that calls it.
    /// </summary>
    public delegate void _IICAClientEvents_OnChannelDataReceivedEventHandler(string channelName);
    
    public delegate void _IICAClientEvents_OnWindowSizedEventHandler(int wndType, int width, int height);
    
    public delegate void _IICAClientEvents_OnWindowMovedEventHandler(int wndType, int xPos, int yPos);
    
    /// <summary>
    /// Five ints in the interface's order: wndType, then position, then size.
    /// </summary>
    public delegate void _IICAClientEvents_OnWindowCreatedEventHandler(int wndType, int xPos, int yPos, int width, int height);
    
    public delegate void _IICAClientEvents_OnWindowDestroyedEventHandler(int wndType);
    
    public delegate void _IICAClientEvents_OnWindowDockedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowUndockedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowMinimizedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowMaximizedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowRestoredEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowFullscreenedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowHiddenEventHandler(int wndType);
    
    public delegate void _IICAClientEvents_OnWindowDisplayedEventHandler(int wndType);
    
    public delegate void _IICAClientEvents_OnWindowCloseRequestEventHandler();
    
    /// <summary>
    /// The four hCommand delegates are distinct types with the same int parameter. A handler of one
    /// cannot be assigned to another's event without a conversion.
    /// </summary>
    public delegate void _IICAClientEvents_OnDisconnectSessionsEventHandler(int hCommand);
    
    public delegate void _IICAClientEvents_OnDisconnectSessionsFailedEventHandler(int hCommand);
    
    public delegate void _IICAClientEvents_OnLogoffSessionsEventHandler(int hCommand);
    
    public delegate void _IICAClientEvents_OnLogoffSessionsFailedEventHandler(int hCommand);
    
    /// <summary>
    /// Old session handle first, new second.
    /// </summary>
    public delegate void _IICAClientEvents_OnSessionSwitchEventHandler(int hOldSession, int hNewSession);
    
    /// <summary>
    /// hSession first, then eventNum, both passed on by AxICAClient in that order.
    /// </summary>
    public delegate void _IICAClientEvents_OnSessionEventPendingEventHandler(int hSession, int eventNum);
    
    public delegate void _IICAClientEvents_OnSessionAttachEventHandler(int hSession);
    
    public delegate void _IICAClientEvents_OnSessionDetachEventHandler(int hSession);
    
    public delegate void _IICAClientEvents_OnCGPWarnEventHandler();
    
    public delegate void _IICAClientEvents_OnCGPUnwarnEventHandler();
    
    public delegate void _IICAClientEvents_OnCGPDisconnectEventHandler();
    
    /// <summary>
    /// This delegate and the two after it type the events CreateSink does not wire.
    /// </summary>
    public delegate void _IICAClientEvents_OnCGPReconnectEventHandler();
    
    public delegate void _IICAClientEvents_OnACRReconnectedEventHandler();
    
    public delegate void _IICAClientEvents_OnACRReconnectFailedEventHandler();
}
