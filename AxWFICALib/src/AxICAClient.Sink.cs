/*
 * Hosts the client ActiveX control in Windows Forms through AxHost and relays the control's events
 * to .NET handlers. Each private delegate field holds the handlers of one event. CreateSink builds
 * a single event provider on the control object and registers one lambda per event with it; when
 * the control fires, that lambda reads the matching field and invokes it if it is set. DetachSink
 * disposes the provider, which is the state the two methods share.
 */
using System;
using WFICALib;

namespace AxWFICALib
{
	public partial class AxICAClient
	{
		/// <summary>
		/// Null until a handler is added, and the lambdas in CreateSink test it with ?. on every
		/// raise, so an event with no handlers is dropped without error. Fields for argument-less
		/// events use EventHandler, while the others keep the interop delegate type.
		/// </summary>
		private EventHandler onInitializing;

		private EventHandler onConnecting;

		private EventHandler onInitialProp;

		private EventHandler onDisconnectFailed;

		private EventHandler onLogoffFailed;

		/// <summary>
		/// Events with arguments get no sender; the delegate receives only the values the control
		/// passed, here the channel name string.
		/// </summary>
		private _IICAClientEvents_OnChannelDataReceivedEventHandler onChannelDataReceived;

		private _IICAClientEvents_OnWindowSizedEventHandler onWindowSized;

		private _IICAClientEvents_OnWindowMovedEventHandler onWindowMoved;

		private _IICAClientEvents_OnWindowCreatedEventHandler onWindowCreated;

		private _IICAClientEvents_OnWindowDestroyedEventHandler onWindowDestroyed;

		private EventHandler onWindowDocked;

		private EventHandler onWindowUndocked;

		private EventHandler onWindowMinimized;

		private EventHandler onWindowMaximized;

		private EventHandler onWindowRestored;

		private EventHandler onWindowFullscreened;

		private _IICAClientEvents_OnWindowHiddenEventHandler onWindowHidden;

		private _IICAClientEvents_OnWindowDisplayedEventHandler onWindowDisplayed;

		private EventHandler onWindowCloseRequest;

		private _IICAClientEvents_OnDisconnectSessionsEventHandler onDisconnectSessions;

		private _IICAClientEvents_OnDisconnectSessionsFailedEventHandler onDisconnectSessionsFailed;

		private _IICAClientEvents_OnLogoffSessionsEventHandler onLogoffSessions;

		private _IICAClientEvents_OnLogoffSessionsFailedEventHandler onLogoffSessionsFailed;

		private _IICAClientEvents_OnSessionSwitchEventHandler onSessionSwitch;

		private _IICAClientEvents_OnSessionEventPendingEventHandler onSessionEventPending;

		private _IICAClientEvents_OnSessionAttachEventHandler onSessionAttach;

		private _IICAClientEvents_OnSessionDetachEventHandler onSessionDetach;

		private EventHandler onCGPWarn;

		private EventHandler onCGPUnwarn;

		private EventHandler onCGPDisconnect;

		private _IICAClientEvents_EventProvider eventProvider;

		/// <summary>
		/// The string passed to AxHost is the class id it creates the ActiveX control from. The
		/// sink is not built here but later, in CreateSink.
		/// </summary>
		public AxICAClient()
			: base("238f6f83-b8b4-11cf-8771-00a024541ee3")
		{
		}

		/// <summary>
		/// AxHost calls this once the control exists: each event the control raises reaches the
		/// handlers of the matching event here, read from its field when it is raised.
		/// </summary>
		protected override void CreateSink()
		{
			// The provider is built on the object GetOcx returns. Every add_ call below goes
			// through this one provider, the same one DetachSink later disposes.
			eventProvider = new _IICAClientEvents_EventProvider(GetOcx());
			// Argument-less events become EventHandler calls with this control as sender and
			// EventArgs.Empty. Because the lambda reads the field only when fired, handlers added
			// after CreateSink still run.
			eventProvider.add_OnInitializing(() => onInitializing?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnConnecting(() => onConnecting?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnInitialProp(() => onInitialProp?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnDisconnectFailed(() => onDisconnectFailed?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnLogoffFailed(() => onLogoffFailed?.Invoke(this, EventArgs.Empty));
			// Events with arguments forward them unchanged and in the same order to the field's
			// delegate.
			eventProvider.add_OnChannelDataReceived((channelName) => onChannelDataReceived?.Invoke(channelName));
			eventProvider.add_OnWindowSized((wndType, width, height) => onWindowSized?.Invoke(wndType, width, height));
			eventProvider.add_OnWindowMoved((wndType, xPos, yPos) => onWindowMoved?.Invoke(wndType, xPos, yPos));
			eventProvider.add_OnWindowCreated((wndType, xPos, yPos, width, height) => onWindowCreated?.Invoke(wndType, xPos, yPos, width, height));
			eventProvider.add_OnWindowDestroyed((wndType) => onWindowDestroyed?.Invoke(wndType));
			eventProvider.add_OnWindowDocked(() => onWindowDocked?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowUndocked(() => onWindowUndocked?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowMinimized(() => onWindowMinimized?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowMaximized(() => onWindowMaximized?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowRestored(() => onWindowRestored?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowFullscreened(() => onWindowFullscreened?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowHidden((wndType) => onWindowHidden?.Invoke(wndType));
			eventProvider.add_OnWindowDisplayed((wndType) => onWindowDisplayed?.Invoke(wndType));
			eventProvider.add_OnWindowCloseRequest(() => onWindowCloseRequest?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnDisconnectSessions((hCommand) => onDisconnectSessions?.Invoke(hCommand));
			eventProvider.add_OnDisconnectSessionsFailed((hCommand) => onDisconnectSessionsFailed?.Invoke(hCommand));
			eventProvider.add_OnLogoffSessions((hCommand) => onLogoffSessions?.Invoke(hCommand));
			eventProvider.add_OnLogoffSessionsFailed((hCommand) => onLogoffSessionsFailed?.Invoke(hCommand));
			eventProvider.add_OnSessionSwitch((hOldSession, hNewSession) => onSessionSwitch?.Invoke(hOldSession, hNewSession));
			eventProvider.add_OnSessionEventPending((hSession, eventNum) => onSessionEventPending?.Invoke(hSession, eventNum));
			eventProvider.add_OnSessionAttach((hSession) => onSessionAttach?.Invoke(hSession));
			eventProvider.add_OnSessionDetach((hSession) => onSessionDetach?.Invoke(hSession));
			eventProvider.add_OnCGPWarn(() => onCGPWarn?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnCGPUnwarn(() => onCGPUnwarn?.Invoke(this, EventArgs.Empty));
			// 30 of the interface's 44 events are wired here. OnReadyStateChange through
			// OnICAFileFailed, OnCGPReconnect, OnACRReconnected and OnACRReconnectFailed get no
			// add_ call from this method.
			eventProvider.add_OnCGPDisconnect(() => onCGPDisconnect?.Invoke(this, EventArgs.Empty));
		}

		/// <summary>
		/// AxHost calls this before the control goes: every sink advised in CreateSink is unadvised.
		/// </summary>
		protected override void DetachSink()
		{
			// The ?. lets DetachSink run when CreateSink never did. Clearing the field makes a
			// second call do nothing and lets a later CreateSink start with a fresh provider.
			eventProvider?.Dispose();
			eventProvider = null;
		}
	}
}
