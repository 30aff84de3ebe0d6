/*
 * Exposes the ActiveX client control's notifications as .NET events, each backed by a delegate
 * field named like the event in lower camel case. Every add and remove accessor updates its field
 * with a lock-free loop instead of a lock. The loop reads the current delegate, builds a new
 * combined or reduced delegate, and publishes it with Interlocked.CompareExchange only if the
 * field is unchanged, retrying otherwise. Delegates are immutable, so code that copies a field
 * sees either the old or the new list, never a half-edited one. Some events use EventHandler and
 * others use the WFICALib _IICAClientEvents_ handler types.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using WFICALib;

namespace AxWFICALib
{
	public partial class AxICAClient : AxHost
	{
		/// <summary>
		/// Subscribers attach through this explicit accessor pair. Both accessors change
		/// onInitializing only through Interlocked.CompareExchange, so add and remove calls racing
		/// on different threads cannot overwrite one another's change.
		/// </summary>
		public event EventHandler OnInitializing
		{
			add
			{
				// Snapshot of the current invocation list. It is null when nobody has subscribed,
				// and Delegate.Combine treats a null first argument as empty, so the first
				// subscriber becomes the whole list.
				EventHandler handler = onInitializing;
				EventHandler expected;
				do
				{
					// Records which list the new delegate is built from; the exchange below
					// succeeds only if the field still references this exact object.
					expected = handler;
					// Combine creates a new delegate and leaves expected untouched, so a failed
					// attempt just discards updated with nothing shared altered. Adding a null
					// value returns expected itself, which makes the exchange a no-op.
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					// CompareExchange stores updated only when onInitializing still equals
					// expected, and returns what the field held. Example: threads adding A and B
					// to an empty event both read null. The first stores A; the second gets A back
					// instead of null, repeats with expected = A, and stores A then B.
					handler = Interlocked.CompareExchange(ref onInitializing, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			// Removal runs the same read, rebuild and exchange loop as add, so a handler another
			// thread adds during a removal is kept rather than lost.
			remove
			{
				// Starting snapshot. If it is null, Delegate.Remove returns null and the exchange
				// writes null over null, ending the loop with nothing changed.
				EventHandler handler = onInitializing;
				EventHandler expected;
				do
				{
					expected = handler;
					// Delegate.Remove drops the last occurrence of value and returns the list
					// unchanged if value is absent. Example: from A, B, A, removing A leaves A, B;
					// removing the sole remaining handler yields null, putting the field back in
					// its unsubscribed state.
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					// Publishes the reduced list only if no other thread changed the field since
					// the snapshot. Otherwise handler now holds the newer list, and the removal is
					// recomputed from it on the next pass.
					handler = Interlocked.CompareExchange(ref onInitializing, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Same lock-free accessor pair, bound to onConnecting. A handler added twice appears twice
		/// in the list, runs twice, and needs two removals.
		/// </summary>
		public event EventHandler OnConnecting
		{
			add
			{
				// The field is read once, before the loop. Later passes reuse the value
				// CompareExchange returned rather than reading the field again, so each retry
				// starts from the list that defeated the previous attempt.
				EventHandler handler = onConnecting;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					// ReferenceEquals in the loop condition matches CompareExchange, which
					// compares references. The delegate == operator compares invocation lists by
					// value, so an equal but distinct list could end the loop even though nothing
					// was stored.
					handler = Interlocked.CompareExchange(ref onConnecting, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			// Unsubscribing a handler that was never added leaves onConnecting unchanged; no
			// exception is raised by this accessor.
			remove
			{
				EventHandler handler = onConnecting;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onConnecting, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Maintains onInitialProp. Neither accessor invokes handlers; they only edit the list, so
		/// subscribe and unsubscribe calls in any order leave the field holding whatever handlers
		/// survive.
		/// </summary>
		public event EventHandler OnInitialProp
		{
			add
			{
				EventHandler handler = onInitialProp;
				EventHandler expected;
				do
				{
					expected = handler;
					// The cast back to EventHandler is needed because Delegate.Combine returns the
					// base Delegate type. It cannot fail here, because both operands are
					// EventHandler or null.
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onInitialProp, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onInitialProp;
				EventHandler expected;
				do
				{
					expected = handler;
					// Remove returns null once the last handler goes, so whatever invokes
					// onInitialProp must test for null first.
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onInitialProp, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Lock-free accessors for onDisconnectFailed, built exactly like the ones above.
		/// </summary>
		public event EventHandler OnDisconnectFailed
		{
			add
			{
				EventHandler handler = onDisconnectFailed;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					// A retry happens only when another thread changed onDisconnectFailed between
					// the snapshot and the exchange, so with a single subscribing thread the loop
					// body runs once.
					handler = Interlocked.CompareExchange(ref onDisconnectFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			// Removal for onDisconnectFailed; a value of null leaves the list as it is.
			remove
			{
				EventHandler handler = onDisconnectFailed;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onDisconnectFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Lock-free accessors for onLogoffFailed, the same pattern on a separate field, so a
		/// subscription here has no effect on the other failure events.
		/// </summary>
		public event EventHandler OnLogoffFailed
		{
			add
			{
				EventHandler handler = onLogoffFailed;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onLogoffFailed;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// This event uses the WFICALib handler type
		/// _IICAClientEvents_OnChannelDataReceivedEventHandler, so the locals and casts use that
		/// type too. Delegate.Combine throws ArgumentException for delegates of different types,
		/// and the typed value parameter rules that case out.
		/// </summary>
		public event _IICAClientEvents_OnChannelDataReceivedEventHandler OnChannelDataReceived
		{
			add
			{
				_IICAClientEvents_OnChannelDataReceivedEventHandler handler = onChannelDataReceived;
				_IICAClientEvents_OnChannelDataReceivedEventHandler expected;
				do
				{
					expected = handler;
					// Combine appends value after any existing handlers, so they run in
					// subscription order when the list is invoked.
					_IICAClientEvents_OnChannelDataReceivedEventHandler updated = (_IICAClientEvents_OnChannelDataReceivedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onChannelDataReceived, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnChannelDataReceivedEventHandler handler = onChannelDataReceived;
				_IICAClientEvents_OnChannelDataReceivedEventHandler expected;
				do
				{
					expected = handler;
					// Remove matches entries by equal target and method. A fresh delegate made
					// from the same method on the same object therefore removes the earlier
					// subscription.
					_IICAClientEvents_OnChannelDataReceivedEventHandler updated = (_IICAClientEvents_OnChannelDataReceivedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onChannelDataReceived, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowSized, using its WFICALib handler type in place of EventHandler.
		/// </summary>
		public event _IICAClientEvents_OnWindowSizedEventHandler OnWindowSized
		{
			add
			{
				_IICAClientEvents_OnWindowSizedEventHandler handler = onWindowSized;
				_IICAClientEvents_OnWindowSizedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowSizedEventHandler updated = (_IICAClientEvents_OnWindowSizedEventHandler)Delegate.Combine(expected, value);
					// The loop cannot spin without end: a retry only follows another thread's
					// successful exchange, so every failed attempt here means some other update
					// went through.
					handler = Interlocked.CompareExchange(ref onWindowSized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowSizedEventHandler handler = onWindowSized;
				_IICAClientEvents_OnWindowSizedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowSizedEventHandler updated = (_IICAClientEvents_OnWindowSizedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowSized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowMoved, with the same handler-typed locals and casts.
		/// </summary>
		public event _IICAClientEvents_OnWindowMovedEventHandler OnWindowMoved
		{
			add
			{
				_IICAClientEvents_OnWindowMovedEventHandler handler = onWindowMoved;
				_IICAClientEvents_OnWindowMovedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowMovedEventHandler updated = (_IICAClientEvents_OnWindowMovedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMoved, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowMovedEventHandler handler = onWindowMoved;
				_IICAClientEvents_OnWindowMovedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowMovedEventHandler updated = (_IICAClientEvents_OnWindowMovedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMoved, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowCreated. The add and remove paths differ only in Combine versus
		/// Remove.
		/// </summary>
		public event _IICAClientEvents_OnWindowCreatedEventHandler OnWindowCreated
		{
			add
			{
				_IICAClientEvents_OnWindowCreatedEventHandler handler = onWindowCreated;
				_IICAClientEvents_OnWindowCreatedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowCreatedEventHandler updated = (_IICAClientEvents_OnWindowCreatedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowCreated, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowCreatedEventHandler handler = onWindowCreated;
				_IICAClientEvents_OnWindowCreatedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowCreatedEventHandler updated = (_IICAClientEvents_OnWindowCreatedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowCreated, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowDestroyed, again with the typed WFICALib delegate.
		/// </summary>
		public event _IICAClientEvents_OnWindowDestroyedEventHandler OnWindowDestroyed
		{
			add
			{
				_IICAClientEvents_OnWindowDestroyedEventHandler handler = onWindowDestroyed;
				_IICAClientEvents_OnWindowDestroyedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDestroyedEventHandler updated = (_IICAClientEvents_OnWindowDestroyedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDestroyed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowDestroyedEventHandler handler = onWindowDestroyed;
				_IICAClientEvents_OnWindowDestroyedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDestroyedEventHandler updated = (_IICAClientEvents_OnWindowDestroyedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDestroyed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowDocked. This event and its neighbours through OnWindowFullscreened
		/// are plain EventHandler events and share the same code shape.
		/// </summary>
		public event EventHandler OnWindowDocked
		{
			add
			{
				EventHandler handler = onWindowDocked;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDocked, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			// Remove on onWindowDocked; removing from an empty list keeps the field null.
			remove
			{
				EventHandler handler = onWindowDocked;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDocked, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowUndocked.
		/// </summary>
		public event EventHandler OnWindowUndocked
		{
			add
			{
				EventHandler handler = onWindowUndocked;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowUndocked, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowUndocked;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowUndocked, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowMinimized.
		/// </summary>
		public event EventHandler OnWindowMinimized
		{
			add
			{
				EventHandler handler = onWindowMinimized;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMinimized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowMinimized;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMinimized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowMaximized.
		/// </summary>
		public event EventHandler OnWindowMaximized
		{
			add
			{
				EventHandler handler = onWindowMaximized;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMaximized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowMaximized;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowMaximized, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowRestored.
		/// </summary>
		public event EventHandler OnWindowRestored
		{
			add
			{
				EventHandler handler = onWindowRestored;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowRestored, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowRestored;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowRestored, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowFullscreened.
		/// </summary>
		public event EventHandler OnWindowFullscreened
		{
			add
			{
				EventHandler handler = onWindowFullscreened;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowFullscreened, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowFullscreened;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowFullscreened, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowHidden. Its handler type is the WFICALib delegate, not
		/// EventHandler, so subscribers must match that signature.
		/// </summary>
		public event _IICAClientEvents_OnWindowHiddenEventHandler OnWindowHidden
		{
			add
			{
				_IICAClientEvents_OnWindowHiddenEventHandler handler = onWindowHidden;
				_IICAClientEvents_OnWindowHiddenEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowHiddenEventHandler updated = (_IICAClientEvents_OnWindowHiddenEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowHidden, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowHiddenEventHandler handler = onWindowHidden;
				_IICAClientEvents_OnWindowHiddenEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowHiddenEventHandler updated = (_IICAClientEvents_OnWindowHiddenEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowHidden, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowDisplayed, with the WFICALib delegate type.
		/// </summary>
		public event _IICAClientEvents_OnWindowDisplayedEventHandler OnWindowDisplayed
		{
			add
			{
				_IICAClientEvents_OnWindowDisplayedEventHandler handler = onWindowDisplayed;
				_IICAClientEvents_OnWindowDisplayedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDisplayedEventHandler updated = (_IICAClientEvents_OnWindowDisplayedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDisplayed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnWindowDisplayedEventHandler handler = onWindowDisplayed;
				_IICAClientEvents_OnWindowDisplayedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnWindowDisplayedEventHandler updated = (_IICAClientEvents_OnWindowDisplayedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowDisplayed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onWindowCloseRequest, a plain EventHandler event.
		/// </summary>
		public event EventHandler OnWindowCloseRequest
		{
			add
			{
				EventHandler handler = onWindowCloseRequest;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					// As with every event here, a successful exchange is immediately visible to
					// other threads, because Interlocked operations act as full memory barriers.
					handler = Interlocked.CompareExchange(ref onWindowCloseRequest, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onWindowCloseRequest;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onWindowCloseRequest, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onDisconnectSessions with the WFICALib handler type.
		/// </summary>
		public event _IICAClientEvents_OnDisconnectSessionsEventHandler OnDisconnectSessions
		{
			add
			{
				_IICAClientEvents_OnDisconnectSessionsEventHandler handler = onDisconnectSessions;
				_IICAClientEvents_OnDisconnectSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onDisconnectSessions, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnDisconnectSessionsEventHandler handler = onDisconnectSessions;
				_IICAClientEvents_OnDisconnectSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onDisconnectSessions, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onDisconnectSessionsFailed, kept separate from OnDisconnectFailed.
		/// </summary>
		public event _IICAClientEvents_OnDisconnectSessionsFailedEventHandler OnDisconnectSessionsFailed
		{
			add
			{
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler = onDisconnectSessionsFailed;
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsFailedEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsFailedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onDisconnectSessionsFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler = onDisconnectSessionsFailed;
				_IICAClientEvents_OnDisconnectSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnDisconnectSessionsFailedEventHandler updated = (_IICAClientEvents_OnDisconnectSessionsFailedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onDisconnectSessionsFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onLogoffSessions with the WFICALib handler type.
		/// </summary>
		public event _IICAClientEvents_OnLogoffSessionsEventHandler OnLogoffSessions
		{
			add
			{
				_IICAClientEvents_OnLogoffSessionsEventHandler handler = onLogoffSessions;
				_IICAClientEvents_OnLogoffSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsEventHandler updated = (_IICAClientEvents_OnLogoffSessionsEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffSessions, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnLogoffSessionsEventHandler handler = onLogoffSessions;
				_IICAClientEvents_OnLogoffSessionsEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsEventHandler updated = (_IICAClientEvents_OnLogoffSessionsEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffSessions, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onLogoffSessionsFailed.
		/// </summary>
		public event _IICAClientEvents_OnLogoffSessionsFailedEventHandler OnLogoffSessionsFailed
		{
			add
			{
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler = onLogoffSessionsFailed;
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsFailedEventHandler updated = (_IICAClientEvents_OnLogoffSessionsFailedEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffSessionsFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler = onLogoffSessionsFailed;
				_IICAClientEvents_OnLogoffSessionsFailedEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnLogoffSessionsFailedEventHandler updated = (_IICAClientEvents_OnLogoffSessionsFailedEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onLogoffSessionsFailed, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onSessionSwitch.
		/// </summary>
		public event _IICAClientEvents_OnSessionSwitchEventHandler OnSessionSwitch
		{
			add
			{
				_IICAClientEvents_OnSessionSwitchEventHandler handler = onSessionSwitch;
				_IICAClientEvents_OnSessionSwitchEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionSwitchEventHandler updated = (_IICAClientEvents_OnSessionSwitchEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionSwitch, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionSwitchEventHandler handler = onSessionSwitch;
				_IICAClientEvents_OnSessionSwitchEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionSwitchEventHandler updated = (_IICAClientEvents_OnSessionSwitchEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionSwitch, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onSessionEventPending.
		/// </summary>
		public event _IICAClientEvents_OnSessionEventPendingEventHandler OnSessionEventPending
		{
			add
			{
				_IICAClientEvents_OnSessionEventPendingEventHandler handler = onSessionEventPending;
				_IICAClientEvents_OnSessionEventPendingEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionEventPendingEventHandler updated = (_IICAClientEvents_OnSessionEventPendingEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionEventPending, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionEventPendingEventHandler handler = onSessionEventPending;
				_IICAClientEvents_OnSessionEventPendingEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionEventPendingEventHandler updated = (_IICAClientEvents_OnSessionEventPendingEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionEventPending, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onSessionAttach.
		/// </summary>
		public event _IICAClientEvents_OnSessionAttachEventHandler OnSessionAttach
		{
			add
			{
				_IICAClientEvents_OnSessionAttachEventHandler handler = onSessionAttach;
				_IICAClientEvents_OnSessionAttachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionAttachEventHandler updated = (_IICAClientEvents_OnSessionAttachEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionAttach, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionAttachEventHandler handler = onSessionAttach;
				_IICAClientEvents_OnSessionAttachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionAttachEventHandler updated = (_IICAClientEvents_OnSessionAttachEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionAttach, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onSessionDetach.
		/// </summary>
		public event _IICAClientEvents_OnSessionDetachEventHandler OnSessionDetach
		{
			add
			{
				_IICAClientEvents_OnSessionDetachEventHandler handler = onSessionDetach;
				_IICAClientEvents_OnSessionDetachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionDetachEventHandler updated = (_IICAClientEvents_OnSessionDetachEventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionDetach, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				_IICAClientEvents_OnSessionDetachEventHandler handler = onSessionDetach;
				_IICAClientEvents_OnSessionDetachEventHandler expected;
				do
				{
					expected = handler;
					_IICAClientEvents_OnSessionDetachEventHandler updated = (_IICAClientEvents_OnSessionDetachEventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onSessionDetach, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onCGPWarn, a plain EventHandler event.
		/// </summary>
		public event EventHandler OnCGPWarn
		{
			add
			{
				EventHandler handler = onCGPWarn;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPWarn, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onCGPWarn;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPWarn, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onCGPUnwarn; its list is independent of onCGPWarn, so each needs its own
		/// subscription.
		/// </summary>
		public event EventHandler OnCGPUnwarn
		{
			add
			{
				EventHandler handler = onCGPUnwarn;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPUnwarn, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			remove
			{
				EventHandler handler = onCGPUnwarn;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPUnwarn, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}

		/// <summary>
		/// Accessors for onCGPDisconnect, the last event in this part of the class, built the same
		/// way as every other one above.
		/// </summary>
		public event EventHandler OnCGPDisconnect
		{
			add
			{
				EventHandler handler = onCGPDisconnect;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Combine(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPDisconnect, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
			// Removal here, as everywhere in the class, leaves other subscribers in place and
			// keeps their order.
			remove
			{
				EventHandler handler = onCGPDisconnect;
				EventHandler expected;
				do
				{
					expected = handler;
					EventHandler updated = (EventHandler)Delegate.Remove(expected, value);
					handler = Interlocked.CompareExchange(ref onCGPDisconnect, updated, expected);
				}
				while (!ReferenceEquals(handler, expected));
			}
		}
	}
}
