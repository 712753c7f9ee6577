// Stand-in for Unity Ads (namespace UnityEngine.Advertisements), an ad service: no network, nothing
// played. It is ready once initialized and counts what it showed; a show with options calls back
// with the result the host picks, Finished unless the host sets another.
using System;

namespace UnityEngine.Advertisements {

	public enum ShowResult {
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		static bool initialized;
		// Host side: how the next ad ends.
		public static ShowResult result = ShowResult.Finished;
		public static int shown;

		internal static void Reset () {
			initialized = false;
			result = ShowResult.Finished;
			shown = 0;
		}

		public static void Initialize (string gameId) {
			initialized = true;
		}

		public static bool IsReady (string placementId = null) {
			return initialized;
		}

		public static void Show (string placementId = null, ShowOptions options = null) {
			if (!initialized) {
				return;
			}
			shown++;
			if (options != null && options.resultCallback != null) {
				options.resultCallback (result);
			}
		}
	}
}
