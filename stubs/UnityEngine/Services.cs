// Stand-in for the Unity engine's services: Analytics records each custom event, Social signs the
// local player in under the machine's user name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		/// <summary>Stand-in only: every event sent, in order.</summary>
		public static readonly List<(string name, IDictionary<string, object> data)> events = new List<(string, IDictionary<string, object>)>();

		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			events.Add((customEventName, eventData));
			Debug.Log("Analytics " + customEventName + " " + string.Join(", ", (eventData ?? new Dictionary<string, object>()).Select(p => p.Key + "=" + p.Value)));
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		string userName { get; }
		string id { get; }
		void Authenticate(Action<bool> callback);
	}

	class LocalUser : ILocalUser
	{
		public string userName { get; private set; } = "";
		public string id { get; private set; } = "";

		public void Authenticate(Action<bool> callback)
		{
			userName = Environment.UserName;
			id = ((uint)userName.Aggregate(17, (h, c) => h * 31 + c)).ToString();
			callback(true);
		}
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static readonly SocialPlatforms.ILocalUser localUser = new SocialPlatforms.LocalUser();
	}
}
