using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using StandIn;
using Xunit;

namespace WFICALib.Tests
{
	public class EventProviderTests : IDisposable
	{
		private readonly StandInControl control = new StandInControl();
		private readonly List<IDisposable> providers = new List<IDisposable>();

		// What the runtime does on a += or -= through _IICAClientEvents_Event: it creates the
		// provider named by ComEventInterface on the control and hands the call to it.
		private _IICAClientEvents_Event Events(object container)
		{
			ComEventInterfaceAttribute attribute = typeof(_IICAClientEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
			// The container is the provider's constructor argument; only a provider whose
			// construction succeeded reaches the list for Dispose.
			object provider = Activator.CreateInstance(attribute.EventProvider, container);
			providers.Add((IDisposable)provider);
			return (_IICAClientEvents_Event)provider;
		}

		// As a program does; a point left to Mono's finalizer crashes the test host at unload.
		public void Dispose()
		{
			providers.ForEach(provider => provider.Dispose());
		}

		[Fact]
		public void EachEventReachesItsOwnHandlersWithItsValues()
		{
			_IICAClientEvents_Event events = Events(control);
			EventInfo[] all = typeof(_IICAClientEvents_Event).GetEvents();
			Assert.Equal(44, all.Length);

			Recorder.CheckEachEvent(control, events, all, info => Recorder.ValuesFor(info.Name));
			// One sink per added handler: 44 handlers leave 44 sinks advised.
			Assert.Equal(44, control.SinkCount);
		}

		[Fact]
		public void RemoveTakesOneRegistrationAndTheLastReleasesTheConnection()
		{
			LookupCountingContainer container = new LookupCountingContainer(control);
			_IICAClientEvents_Event events = Events(container);
			int sized = 0, clicks = 0;
			_IICAClientEvents_OnWindowSizedEventHandler onSized = (wndType, width, height) => sized++;
			_IICAClientEvents_OnClickEventHandler onClick = () => clicks++;
			events.OnClick += onClick;
			events.OnWindowSized += onSized;
			// Three adds, three sinks; adding onSized twice registers it twice.
			events.OnWindowSized += onSized;

			events.OnWindowSized -= onSized;
			events.OnWindowSized -= null;
			events.OnWindowSized -= (wndType, width, height) => { };
			events.OnCGPWarn -= () => { };
			// Only the first removal took a sink. Removing null, a handler never added, or a
			// handler from an event with none changes nothing and does not throw.
			Assert.Equal(2, control.SinkCount);
			control.Raise("OnWindowSized", 1, 2, 3);
			// One registration of onSized is left, so one raise runs it once.
			Assert.Equal(1, sized);

			events.OnWindowSized -= onSized;
			events.OnClick -= onClick;
			Assert.Equal(0, control.SinkCount);
			// A removal after the last sink is gone is also ignored.
			events.OnClick -= onClick;

			// The adds and removals above made only one lookup.
			Assert.Equal(1, container.Lookups);
			events.OnClick += onClick;
			control.Raise("OnClick");
			Assert.Equal(1, clicks);
			// Once every sink was unadvised, the next add looked the point up again.
			Assert.Equal(2, container.Lookups);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkLeft()
		{
			_IICAClientEvents_Event events = Events(control);
			int calls = 0;
			events.OnConnect += () => calls++;
			events.OnSessionAttach += hSession => calls++;

			((IDisposable)events).Dispose();

			Assert.Equal(0, control.SinkCount);
			control.Raise("OnConnect");
			Assert.Equal(0, calls);
		}

		[Fact]
		public void AContainerWithoutConnectionPointsFailsAtConstruction()
		{
			// The provider's constructor fails on an object that is not a connection point
			// container; Activator wraps the cast failure in TargetInvocationException.
			var error = Assert.Throws<TargetInvocationException>(() => Events(new object()));
			Assert.IsType<InvalidCastException>(error.InnerException);
		}

		[Fact]
		public void AFailedLookupRegistersNothingAndTheNextAddTriesAgain()
		{
			_IICAClientEvents_Event events = Events(new LookupCountingContainer(control) { FailNext = true });
			int calls = 0;
			_IICAClientEvents_OnLogonEventHandler onLogon = () => calls++;

			Assert.Throws<COMException>(() => events.OnLogon += onLogon);
			// The failed add registered nothing, so this removal finds nothing and leaves no sink.
			events.OnLogon -= onLogon;
			Assert.Equal(0, control.SinkCount);

			events.OnLogon += onLogon;
			control.Raise("OnLogon");
			Assert.Equal(1, calls);
		}

		private sealed class LookupCountingContainer : IConnectionPointContainer
		{
			private readonly IConnectionPointContainer inner;

			public int Lookups;

			public bool FailNext;

			public LookupCountingContainer(IConnectionPointContainer inner)
			{
				this.inner = inner;
			}

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				Lookups++;
				if (FailNext)
				{
					// Clearing the flag first makes only the one lookup fail.
					FailNext = false;
					throw new COMException("Lookup failed.", unchecked((int)0x80004005));
				}
				inner.FindConnectionPoint(ref riid, out ppCP);
			}

			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
			{
				throw new NotImplementedException();
			}
		}
	}
}
