using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using StandIn;
using WFICALib;
using Xunit;

namespace WFICALib.Tests
{
	// Records what handlers of any delegate type receive, and checks events one by one.
	internal sealed class Recorder
	{
		private readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

		// Adds a recording handler to each event on target, then has the control raise each event in
		// turn: only that event's handler runs, and it gets what expected gives for it.
		public static void CheckEachEvent(StandInControl control, object target, EventInfo[] events, Func<EventInfo, object[]> expected)
		{
			Recorder recorder = new Recorder();
			foreach (EventInfo info in events)
			{
				info.AddEventHandler(target, recorder.Handler(info.EventHandlerType, info.Name));
			}
			foreach (EventInfo info in events)
			{
				recorder.calls.Clear();
				control.Raise(info.Name, ValuesFor(info.Name));

				var call = Assert.Single(recorder.calls);
				Assert.Equal(info.Name, call.Key);
				Assert.Equal(expected(info), call.Value);
			}
		}

		public static object[] ValuesFor(string eventName)
		{
			return typeof(_IICAClientEvents).GetMethod(eventName).GetParameters()
				.Select(p => p.ParameterType == typeof(string) ? (object)(eventName + p.Position) : 10 + p.Position)
				.ToArray();
		}

		private Delegate Handler(Type delegateType, string eventName)
		{
			ParameterExpression[] parameters = delegateType.GetMethod("Invoke").GetParameters()
				.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			Expression values = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
			Expression body = Expression.Call(Expression.Constant(this), typeof(Recorder).GetMethod(nameof(Record)), Expression.Constant(eventName), values);
			return Expression.Lambda(delegateType, body, parameters).Compile();
		}

		public void Record(string eventName, object[] values)
		{
			calls.Add(new KeyValuePair<string, object[]>(eventName, values));
		}
	}
}
