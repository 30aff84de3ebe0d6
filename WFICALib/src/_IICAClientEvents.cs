/*
 * Declares the dispatch interface through which the client control reports ready state,
 * connection, window, session-command and warning events. Each method is one event, and its
 * parameters are exactly what a handler receives. The delegates in _IICAClientEvents_EventHandlers
 * copy these signatures one for one, and _IICAClientEvents_Event pairs each method with an event
 * of the same name.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The client control's event interface. The sink helper implements it, and Init asks the
    /// control's connection point container for the connection point of this GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("238F6F82-B8B4-11CF-8771-00A024541EE3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IICAClientEvents
    {
        /// <summary>
        /// The only event carrying a readyState int. AxICAClient.CreateSink wires neither it nor
        /// the ten methods after it through OnICAFileFailed.
        /// </summary>
        void OnReadyStateChange(int readyState);
        
        void OnClick();
        
        void OnConnect();
        
        void OnConnectFailed();
        
        void OnLogon();
        
        void OnLogonFailed();
        
        void OnDisconnect();
        
        void OnPublishedApp();
        
        void OnPublishedAppFailed();
        
        void OnICAFile();
        
        void OnICAFileFailed();
        
        void OnInitializing();
        
        void OnConnecting();
        
        void OnInitialProp();
        
        void OnDisconnectFailed();
        
        void OnLogoffFailed();
        
        /// <summary>
        /// The only event with a string parameter; AxICAClient hands the channel name on as
        /// received.
        /// </summary>
        void OnChannelDataReceived(string channelName);
        
        /// <summary>
        /// Sized and Moved share the shape wndType plus two ints, while Created carries position
        /// and size together.
        /// </summary>
        void OnWindowSized(int wndType, int width, int height);
        
        void OnWindowMoved(int wndType, int xPos, int yPos);
        
        void OnWindowCreated(int wndType, int xPos, int yPos, int width, int height);
        
        void OnWindowDestroyed(int wndType);
        
        void OnWindowDocked();
        
        void OnWindowUndocked();
        
        void OnWindowMinimized();
        
        void OnWindowMaximized();
        
        void OnWindowRestored();
        
        void OnWindowFullscreened();
        
        void OnWindowHidden(int wndType);
        
        void OnWindowDisplayed(int wndType);
        
        void OnWindowCloseRequest();
        
        /// <summary>
        /// The four session-command events each carry only the hCommand int, passed through
        /// unchanged.
        /// </summary>
        void OnDisconnectSessions(int hCommand);
        
        void OnDisconnectSessionsFailed(int hCommand);
        
        void OnLogoffSessions(int hCommand);
        
        void OnLogoffSessionsFailed(int hCommand);
        
        /// <summary>
        /// Old and new session handles arrive in that order and keep it in the delegate and in
        /// AxICAClient's forwarding lambda.
        /// </summary>
        void OnSessionSwitch(int hOldSession, int hNewSession);
        
        void OnSessionEventPending(int hSession, int eventNum);
        
        void OnSessionAttach(int hSession);
        
        void OnSessionDetach(int hSession);
        
        void OnCGPWarn();
        
        void OnCGPUnwarn();
        
        void OnCGPDisconnect();
        
        void OnCGPReconnect();
        
        void OnACRReconnected();
        
        /// <summary>
        /// With OnCGPReconnect and OnACRReconnected, this closes the interface; none of the three
        /// is wired by CreateSink.
        /// </summary>
        void OnACRReconnectFailed();
    }
}
