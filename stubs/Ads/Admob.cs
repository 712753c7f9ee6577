// Stand-in for the AdMob plug-in (namespace admob), an ad service: no network, nothing drawn. It
// keeps which banners are on screen by name and how many interstitials were shown; an
// interstitial is ready after initAdmob and loadInterstitial, and showing it uses it up. The plain
// banner's unit id comes from initAdmob, so it shows only after it; a native banner has its own.
using System.Collections.Generic;

namespace admob {

	public class AdSize {
		public static readonly AdSize custom = new AdSize (0, 0);
		public static readonly AdSize SmartBanner = new AdSize (0, 0);
		public static readonly AdSize leftbaner = new AdSize (0, 0);
		// Nothing is drawn, so the size is not kept.
		public AdSize (int width, int height) {
		}
	}

	public enum AdPosition {
		TOP_CENTER,
		MIDDLE_CENTER,
		BOTTOM_LEFT
	}

	public class Admob {
		static Admob instance;
		// The banners on screen, by name.
		public readonly HashSet<string> banners = new HashSet<string> ();
		public int shown;
		bool initialized, loaded;

		public static Admob Instance () {
			if (instance == null) {
				instance = new Admob ();
			}
			return instance;
		}

		internal static void Reset () {
			instance = null;
		}

		public void initAdmob (string bannerId, string interstitialId) {
			initialized = true;
		}

		public void loadInterstitial () {
			loaded = initialized;
		}

		public bool isInterstitialReady () {
			return loaded;
		}

		public void showInterstitial () {
			if (loaded) {
				loaded = false;
				shown++;
			}
		}

		public void showBannerRelative (AdSize size, AdPosition position, int marginY, string name) {
			if (initialized) {
				banners.Add (name);
			}
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int marginY, string adUnitId, string name) {
			banners.Add (name);
		}

		public void removeBanner (string name) {
			banners.Remove (name);
		}

		public void removeNativeBanner (string name) {
			banners.Remove (name);
		}
	}
}
