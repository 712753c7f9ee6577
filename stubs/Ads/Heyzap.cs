// Stand-in for the Heyzap SDK (namespace Heyzap), an ad service: no network, nothing drawn. An
// interstitial is available after HeyzapAds.Start and a fetch; showing it uses it up and counts.
namespace Heyzap {

	public class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;
		internal static bool started;

		internal static void Reset () {
			started = false;
			HZInterstitialAd.Reset ();
		}

		public static void Start (string publisherId, int options) {
			started = true;
		}
	}

	public class HZInterstitialAd {
		static bool available;
		public static int shown;

		internal static void Reset () {
			available = false;
			shown = 0;
		}

		public static void Fetch () {
			fetch ();
		}

		public static void fetch () {
			available = available || HeyzapAds.started;
		}

		public static bool IsAvailable () {
			return available;
		}

		public static void show () {
			if (available) {
				available = false;
				shown++;
			}
		}
	}
}
