// The README's example: AxICAClient on the stand-in control from stubs/, since the real control
// cannot run here.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxWFICALib;
using StandIn;
using WFICALib;

internal static class Program
{
	private static void Main()
	{
		StandInControl control = new StandInControl();
		AxICAClient client = new AxICAClient();
		// AxHost's part, which Mono does not do: the control where GetOcx() finds it, then CreateSink.
		typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(client, control);
		Call(client, "CreateSink");
		// Printed before any handler is added, so the count reflects CreateSink alone.
		Console.WriteLine("Sinks advised on the control: " + control.SinkCount);

		// Shared by all three handlers, so it counts runs across every event.
		int runs = 0;
		client.OnConnecting += (sender, e) =>
		{
			runs++;
			Console.WriteLine("OnConnecting: sender is the AxICAClient: " + (sender == client) + ", EventArgs.Empty: " + (e == EventArgs.Empty));
		};
		// Held in a local because -= must be given this same delegate; a second identical lambda
		// would be a different method and would not match.
		_IICAClientEvents_OnWindowSizedEventHandler onWindowSized = (wndType, width, height) =>
		{
			runs++;
			Console.WriteLine($"OnWindowSized: wndType={wndType}, width={width}, height={height}");
		};
		client.OnWindowSized += onWindowSized;
		client.OnSessionSwitch += (hOldSession, hNewSession) =>
		{
			runs++;
			Console.WriteLine($"OnSessionSwitch: hOldSession={hOldSession}, hNewSession={hNewSession}");
		};

		// Each Raise passes the event name and its arguments in the order the handler's parameters
		// expect.
		control.Raise("OnConnecting");
		control.Raise("OnWindowSized", 1, 800, 600);
		control.Raise("OnSessionSwitch", 7, 8);

		client.OnWindowSized -= onWindowSized;
		int before = runs;
		control.Raise("OnWindowSized", 1, 1024, 768);
		// The difference counts only handlers that ran during the single raise after the removal.
		Console.WriteLine("OnWindowSized raised after -=: handlers that ran: " + (runs - before));

		Call(client, "DetachSink");
		Console.WriteLine("After DetachSink, sinks the control still has: " + control.SinkCount);
	}

	/// <summary>
	/// GetMethod returns null for a name AxHost lacks, and Invoke on that null then throws
	/// NullReferenceException.
	/// </summary>
	private static void Call(AxHost host, string method)
	{
		typeof(AxHost).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
	}
}
