// Stands in for the GameAnalytics SDK ("GA"): design events are not sent anywhere; each one is
// kept in GA.events (as "name" or "name = value") and logged.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class GA
{
	public static readonly List<string> events = new List<string>();
	public static readonly GA_API API = new GA_API();

	public class GA_API
	{
		public readonly GA_Design Design = new GA_Design();
	}

	public class GA_Design
	{
		public void NewEvent(string eventName)
		{
			record(eventName);
		}

		public void NewEvent(string eventName, float eventValue)
		{
			record(eventName + " = " + eventValue.ToString(CultureInfo.InvariantCulture));
		}

		static void record(string entry)
		{
			events.Add(entry);
			Debug.Log("GA design event: " + entry);
		}
	}
}
