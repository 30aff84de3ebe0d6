using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WFICALib;

namespace WFICALib.Tests
{
	// Makes a handler of any delegate type that records its event's name and values, and the
	// values to raise each event of the control with.
	internal sealed class Recorder
	{
		public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();

		public Delegate Handler(Type delegateType, string eventName)
		{
			ParameterExpression[] parameters = delegateType.GetMethod("Invoke").GetParameters()
				.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			Expression values = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
			Expression body = Expression.Call(Expression.Constant(this), typeof(Recorder).GetMethod(nameof(Record)), Expression.Constant(eventName), values);
			return Expression.Lambda(delegateType, body, parameters).Compile();
		}

		public void Record(string eventName, object[] values)
		{
			Calls.Add(new KeyValuePair<string, object[]>(eventName, values));
		}

		public static object[] ValuesFor(string eventName)
		{
			return typeof(_IICAClientEvents).GetMethod(eventName).GetParameters()
				.Select(p => p.ParameterType == typeof(string) ? (object)(eventName + p.Position) : 10 + p.Position)
				.ToArray();
		}
	}
}
