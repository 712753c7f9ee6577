// Stand-in for the StartApp SDK (namespace StartApp), an ad service: no network, nothing drawn. An
// ad is ready after loadAd; showing it uses it up and counts.
namespace StartApp {

	public class StartAppWrapper {
		static bool loaded;
		public static int shown;

		internal static void Reset () {
			loaded = false;
			shown = 0;
		}

		// Nothing to set up here.
		public static void init () {
		}

		public static void loadAd () {
			loaded = true;
		}

		public static void showAd () {
			if (loaded) {
				loaded = false;
				shown++;
			}
		}
	}
}
