// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad is shown; Show calls the result
// callback at once with a finished result.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static void Show(string placementId, ShowOptions showOptions) { showOptions?.resultCallback?.Invoke(ShowResult.Finished); }
	}
}
