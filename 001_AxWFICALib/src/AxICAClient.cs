using System;
using System.Threading;
using System.Windows.Forms;
using WFICALib;

namespace AxWFICALib
{
	public partial class AxICAClient : AxHost
	{
		public event EventHandler OnInitializing
		{
			add
			{
				EventHandler handler = m;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref m, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = m;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref m, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnConnecting
		{
			add
			{
				EventHandler handler = n;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref n, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = n;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref n, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnInitialProp
		{
			add
			{
				EventHandler handler = o;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref o, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = o;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref o, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnDisconnectFailed
		{
			add
			{
				EventHandler handler = p;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref p, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = p;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref p, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnLogoffFailed
		{
			add
			{
				EventHandler handler = q;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref q, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = q;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref q, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnChannelDataReceivedEventHandler OnChannelDataReceived
		{
			add
			{
				_IICAClientEvents_OnChannelDataReceivedEventHandler handler = r;
				_IICAClientEvents_OnChannelDataReceivedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnChannelDataReceivedEventHandler updated = (_IICAClientEvents_OnChannelDataReceivedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref r, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnChannelDataReceivedEventHandler handler = r;
				_IICAClientEvents_OnChannelDataReceivedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnChannelDataReceivedEventHandler updated = (_IICAClientEvents_OnChannelDataReceivedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref r, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowSizedEventHandler OnWindowSized
		{
			add
			{
				_IICAClientEvents_OnWindowSizedEventHandler handler = s;
				_IICAClientEvents_OnWindowSizedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowSizedEventHandler updated = (_IICAClientEvents_OnWindowSizedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref s, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowSizedEventHandler handler = s;
				_IICAClientEvents_OnWindowSizedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowSizedEventHandler updated = (_IICAClientEvents_OnWindowSizedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref s, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowMovedEventHandler OnWindowMoved
		{
			add
			{
				_IICAClientEvents_OnWindowMovedEventHandler handler = t;
				_IICAClientEvents_OnWindowMovedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowMovedEventHandler updated = (_IICAClientEvents_OnWindowMovedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref t, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowMovedEventHandler handler = t;
				_IICAClientEvents_OnWindowMovedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowMovedEventHandler updated = (_IICAClientEvents_OnWindowMovedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref t, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowCreatedEventHandler OnWindowCreated
		{
			add
			{
				_IICAClientEvents_OnWindowCreatedEventHandler handler = u;
				_IICAClientEvents_OnWindowCreatedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowCreatedEventHandler updated = (_IICAClientEvents_OnWindowCreatedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref u, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowCreatedEventHandler handler = u;
				_IICAClientEvents_OnWindowCreatedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowCreatedEventHandler updated = (_IICAClientEvents_OnWindowCreatedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref u, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowDestroyedEventHandler OnWindowDestroyed
		{
			add
			{
				_IICAClientEvents_OnWindowDestroyedEventHandler handler = v;
				_IICAClientEvents_OnWindowDestroyedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDestroyedEventHandler updated = (_IICAClientEvents_OnWindowDestroyedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref v, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowDestroyedEventHandler handler = v;
				_IICAClientEvents_OnWindowDestroyedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDestroyedEventHandler updated = (_IICAClientEvents_OnWindowDestroyedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref v, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowDocked
		{
			add
			{
				EventHandler handler = w;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref w, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = w;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref w, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowUndocked
		{
			add
			{
				EventHandler handler = x;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref x, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = x;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref x, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowMinimized
		{
			add
			{
				EventHandler handler = y;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref y, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = y;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref y, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowMaximized
		{
			add
			{
				EventHandler handler = z;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref z, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = z;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref z, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowRestored
		{
			add
			{
				EventHandler handler = aa;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref aa, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = aa;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref aa, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowFullscreened
		{
			add
			{
				EventHandler handler = ab;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ab, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = ab;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ab, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowHiddenEventHandler OnWindowHidden
		{
			add
			{
				_IICAClientEvents_OnWindowHiddenEventHandler handler = ac;
				_IICAClientEvents_OnWindowHiddenEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowHiddenEventHandler updated = (_IICAClientEvents_OnWindowHiddenEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ac, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowHiddenEventHandler handler = ac;
				_IICAClientEvents_OnWindowHiddenEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowHiddenEventHandler updated = (_IICAClientEvents_OnWindowHiddenEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ac, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnWindowDisplayedEventHandler OnWindowDisplayed
		{
			add
			{
				_IICAClientEvents_OnWindowDisplayedEventHandler handler = ad;
				_IICAClientEvents_OnWindowDisplayedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDisplayedEventHandler updated = (_IICAClientEvents_OnWindowDisplayedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ad, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowDisplayedEventHandler handler = ad;
				_IICAClientEvents_OnWindowDisplayedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDisplayedEventHandler updated = (_IICAClientEvents_OnWindowDisplayedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ad, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnWindowCloseRequest
		{
			add
			{
				EventHandler handler = ae;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ae, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = ae;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ae, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnDisconnectSessionsEventHandler OnDisconnectSessions
		{
			add
			{
				_IICAClientEvents_OnDisconnectSessionsEventHandler handler = af;
				_IICAClientEvents_OnDisconnectSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref af, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnDisconnectSessionsEventHandler handler = af;
				_IICAClientEvents_OnDisconnectSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref af, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnDisconnectSessionsFailedEventHandler OnDisconnectSessionsFailed
		{
			add
			{
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler = ag;
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsFailedEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsFailedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ag, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler = ag;
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsFailedEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsFailedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ag, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnLogoffSessionsEventHandler OnLogoffSessions
		{
			add
			{
				_IICAClientEvents_OnLogoffSessionsEventHandler handler = ah;
				_IICAClientEvents_OnLogoffSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsEventHandler updated = (_IICAClientEvents_OnLogoffSessionsEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ah, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnLogoffSessionsEventHandler handler = ah;
				_IICAClientEvents_OnLogoffSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsEventHandler updated = (_IICAClientEvents_OnLogoffSessionsEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ah, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnLogoffSessionsFailedEventHandler OnLogoffSessionsFailed
		{
			add
			{
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler = ai;
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsFailedEventHandler updated = (_IICAClientEvents_OnLogoffSessionsFailedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ai, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler = ai;
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsFailedEventHandler updated = (_IICAClientEvents_OnLogoffSessionsFailedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ai, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnSessionSwitchEventHandler OnSessionSwitch
		{
			add
			{
				_IICAClientEvents_OnSessionSwitchEventHandler handler = aj;
				_IICAClientEvents_OnSessionSwitchEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionSwitchEventHandler updated = (_IICAClientEvents_OnSessionSwitchEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref aj, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionSwitchEventHandler handler = aj;
				_IICAClientEvents_OnSessionSwitchEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionSwitchEventHandler updated = (_IICAClientEvents_OnSessionSwitchEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref aj, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnSessionEventPendingEventHandler OnSessionEventPending
		{
			add
			{
				_IICAClientEvents_OnSessionEventPendingEventHandler handler = ak;
				_IICAClientEvents_OnSessionEventPendingEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionEventPendingEventHandler updated = (_IICAClientEvents_OnSessionEventPendingEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ak, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionEventPendingEventHandler handler = ak;
				_IICAClientEvents_OnSessionEventPendingEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionEventPendingEventHandler updated = (_IICAClientEvents_OnSessionEventPendingEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ak, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnSessionAttachEventHandler OnSessionAttach
		{
			add
			{
				_IICAClientEvents_OnSessionAttachEventHandler handler = al;
				_IICAClientEvents_OnSessionAttachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionAttachEventHandler updated = (_IICAClientEvents_OnSessionAttachEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref al, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionAttachEventHandler handler = al;
				_IICAClientEvents_OnSessionAttachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionAttachEventHandler updated = (_IICAClientEvents_OnSessionAttachEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref al, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event _IICAClientEvents_OnSessionDetachEventHandler OnSessionDetach
		{
			add
			{
				_IICAClientEvents_OnSessionDetachEventHandler handler = am;
				_IICAClientEvents_OnSessionDetachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionDetachEventHandler updated = (_IICAClientEvents_OnSessionDetachEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref am, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionDetachEventHandler handler = am;
				_IICAClientEvents_OnSessionDetachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionDetachEventHandler updated = (_IICAClientEvents_OnSessionDetachEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref am, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnCGPWarn
		{
			add
			{
				EventHandler handler = an;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref an, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = an;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref an, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnCGPUnwarn
		{
			add
			{
				EventHandler handler = ao;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ao, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = ao;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ao, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		public event EventHandler OnCGPDisconnect
		{
			add
			{
				EventHandler handler = ap;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref ap, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = ap;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref ap, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}
	}
}
