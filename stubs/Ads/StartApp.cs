// Stand-in for the StartApp SDK (namespace StartApp), an ad service: no network, nothing drawn. An
// ad is ready after init and loadAd; showing it uses it up and counts.
namespace StartApp {

	public class StartAppWrapper {
		static bool started, loaded;
		public static int shown;

		internal static void Reset () {
			started = false;
			loaded = false;
			shown = 0;
		}

		public static void init () {
			started = true;
		}

		public static void loadAd () {
			loaded = started;
		}

		public static void showAd () {
			if (loaded) {
				loaded = false;
				shown++;
			}
		}
	}
}
