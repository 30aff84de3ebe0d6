// Stand-in for the client ActiveX control, for the tests and the README's example only: the real
// control cannot run here (no ActiveX, no COM registry). It is the control's connection point
// container with one connection point for _IICAClientEvents, handed out as a COM object, and
// Raise stands for the control reporting an event to every sink advised at that moment.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WFICALib;

namespace StandIn
{
	public sealed class StandInControl : IConnectionPointContainer
	{
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly EventConnectionPoint point = new EventConnectionPoint();

		public int SinkCount
		{
			get { return point.Sinks.Count; }
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_IICAClientEvents).GUID)
			{
				throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
			}
			// A COM server hands out a COM object: wrap the managed point in one, so that
			// Marshal.ReleaseComObject accepts it.
			IntPtr unknown = Marshal.GetIUnknownForObject(point);
			try
			{
				ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void Raise(string eventName, params object[] values)
		{
			MethodInfo method = typeof(_IICAClientEvents).GetMethod(eventName);
			foreach (_IICAClientEvents sink in point.Sinks.Values.ToList())
			{
				method.Invoke(sink, values);
			}
		}

		private sealed class EventConnectionPoint : IConnectionPoint
		{
			internal readonly Dictionary<int, _IICAClientEvents> Sinks = new Dictionary<int, _IICAClientEvents>();

			private int lastCookie;

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++lastCookie;
				Sinks.Add(pdwCookie, (_IICAClientEvents)pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				if (!Sinks.Remove(dwCookie))
				{
					throw new COMException("No sink under this cookie.", CONNECT_E_NOCONNECTION);
				}
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotImplementedException();
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotImplementedException();
			}
		}

		[ComImport, Guid("5B3C1E2A-7D4F-4A61-9C2E-3F8D6B0A1E47")]
		private class ConnectionPointObject
		{
		}
	}
}
