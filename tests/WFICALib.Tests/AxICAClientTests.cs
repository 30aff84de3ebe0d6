using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWFICALib;
using StandIn;
using Xunit;

namespace WFICALib.Tests
{
	public class AxICAClientTests : IDisposable
	{
		private readonly StandInControl control = new StandInControl();
		private readonly AxICAClient client = new AxICAClient();

		private static void Call(AxHost host, string method)
		{
			typeof(AxHost).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
		}

		// As AxHost does before the control goes; a point left to Mono's finalizer crashes the test host.
		public void Dispose()
		{
			Call(client, "DetachSink");
		}

		[Fact]
		public void EveryEventReachesItsHandlersUntilRemovedOrDetached()
		{
			// AxHost's part, which Mono does not do: the control where GetOcx() finds it, then CreateSink.
			typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(client, control);
			Call(client, "CreateSink");
			// 30 sinks are advised before any handler is added, as many as the events counted
			// below.
			Assert.Equal(30, control.SinkCount);

			// Inherited AxHost and Control events are left out.
			EventInfo[] all = typeof(AxICAClient).GetEvents().Where(e => e.DeclaringType == typeof(AxICAClient)).ToArray();
			Assert.Equal(30, all.Length);
			// EventHandler events get the client and EventArgs.Empty, not the raised values.
			Recorder.CheckEachEvent(control, client, all, info => info.EventHandlerType == typeof(EventHandler)
				? new object[] { client, EventArgs.Empty }
				: Recorder.ValuesFor(info.Name));

			int removed = 0;
			EventHandler onConnecting = (sender, e) => removed++;
			_IICAClientEvents_OnWindowSizedEventHandler onSized = (wndType, width, height) => removed++;
			client.OnConnecting += onConnecting;
			client.OnWindowSized += onSized;
			client.OnConnecting -= onConnecting;
			client.OnWindowSized -= onSized;
			control.Raise("OnConnecting");
			control.Raise("OnWindowSized", 1, 2, 3);
			// removed stays 0 only if both removals took the handlers off, since each raise would
			// otherwise bump it.
			Assert.Equal(0, removed);

			Call(client, "DetachSink");
			Assert.Equal(0, control.SinkCount);
		}
	}
}
