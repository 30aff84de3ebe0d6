using System;
using WFICALib;

namespace AxWFICALib
{
	public partial class AxICAClient
	{
		private EventHandler m;

		private EventHandler n;

		private EventHandler o;

		private EventHandler p;

		private EventHandler q;

		private _IICAClientEvents_OnChannelDataReceivedEventHandler r;

		private _IICAClientEvents_OnWindowSizedEventHandler s;

		private _IICAClientEvents_OnWindowMovedEventHandler t;

		private _IICAClientEvents_OnWindowCreatedEventHandler u;

		private _IICAClientEvents_OnWindowDestroyedEventHandler v;

		private EventHandler w;

		private EventHandler x;

		private EventHandler y;

		private EventHandler z;

		private EventHandler aa;

		private EventHandler ab;

		private _IICAClientEvents_OnWindowHiddenEventHandler ac;

		private _IICAClientEvents_OnWindowDisplayedEventHandler ad;

		private EventHandler ae;

		private _IICAClientEvents_OnDisconnectSessionsEventHandler af;

		private _IICAClientEvents_OnDisconnectSessionsFailedEventHandler ag;

		private _IICAClientEvents_OnLogoffSessionsEventHandler ah;

		private _IICAClientEvents_OnLogoffSessionsFailedEventHandler ai;

		private _IICAClientEvents_OnSessionSwitchEventHandler aj;

		private _IICAClientEvents_OnSessionEventPendingEventHandler ak;

		private _IICAClientEvents_OnSessionAttachEventHandler al;

		private _IICAClientEvents_OnSessionDetachEventHandler am;

		private EventHandler an;

		private EventHandler ao;

		private EventHandler ap;

		private _IICAClientEvents_EventProvider eventProvider;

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
			eventProvider = new _IICAClientEvents_EventProvider(GetOcx());
			eventProvider.add_OnInitializing(() => m?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnConnecting(() => n?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnInitialProp(() => o?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnDisconnectFailed(() => p?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnLogoffFailed(() => q?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnChannelDataReceived((channelName) => r?.Invoke(channelName));
			eventProvider.add_OnWindowSized((wndType, width, height) => s?.Invoke(wndType, width, height));
			eventProvider.add_OnWindowMoved((wndType, xPos, yPos) => t?.Invoke(wndType, xPos, yPos));
			eventProvider.add_OnWindowCreated((wndType, xPos, yPos, width, height) => u?.Invoke(wndType, xPos, yPos, width, height));
			eventProvider.add_OnWindowDestroyed((wndType) => v?.Invoke(wndType));
			eventProvider.add_OnWindowDocked(() => w?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowUndocked(() => x?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowMinimized(() => y?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowMaximized(() => z?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowRestored(() => aa?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowFullscreened(() => ab?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnWindowHidden((wndType) => ac?.Invoke(wndType));
			eventProvider.add_OnWindowDisplayed((wndType) => ad?.Invoke(wndType));
			eventProvider.add_OnWindowCloseRequest(() => ae?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnDisconnectSessions((hCommand) => af?.Invoke(hCommand));
			eventProvider.add_OnDisconnectSessionsFailed((hCommand) => ag?.Invoke(hCommand));
			eventProvider.add_OnLogoffSessions((hCommand) => ah?.Invoke(hCommand));
			eventProvider.add_OnLogoffSessionsFailed((hCommand) => ai?.Invoke(hCommand));
			eventProvider.add_OnSessionSwitch((hOldSession, hNewSession) => aj?.Invoke(hOldSession, hNewSession));
			eventProvider.add_OnSessionEventPending((hSession, eventNum) => ak?.Invoke(hSession, eventNum));
			eventProvider.add_OnSessionAttach((hSession) => al?.Invoke(hSession));
			eventProvider.add_OnSessionDetach((hSession) => am?.Invoke(hSession));
			eventProvider.add_OnCGPWarn(() => an?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnCGPUnwarn(() => ao?.Invoke(this, EventArgs.Empty));
			eventProvider.add_OnCGPDisconnect(() => ap?.Invoke(this, EventArgs.Empty));
		}

		/// <summary>
		/// AxHost calls this before the control goes: every sink advised in CreateSink is unadvised.
		/// </summary>
		protected override void DetachSink()
		{
			eventProvider?.Dispose();
			eventProvider = null;
		}
	}
}
