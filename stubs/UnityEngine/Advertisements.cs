// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network. Initialize makes ads ready; an ad shown then
// reports the result the player gives it (Finished unless the host says otherwise); before Initialize none is ready
// and Show reports Failed.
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
		internal static bool initialized;

		public static void Initialize (string gameId, bool testMode) { initialized = true; }

		public static bool IsReady () { return initialized; }

		public static bool IsReady (string placementId) { return initialized; }

		public static void Show (string placementId) { Show (placementId, null); }

		public static void Show (string placementId, ShowOptions options)
		{
			ShowResult result = initialized ? Host.adResult : ShowResult.Failed;
			Debug.Log ("[ad " + placementId + ": " + result + "]");
			Host.adResult = ShowResult.Finished;
			if (options != null && options.resultCallback != null) options.resultCallback (result);
		}
	}
}
