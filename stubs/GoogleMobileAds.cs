// Stand-in for the Google Mobile Ads plug-in: no ad network; an ad that would appear prints its unit id.
using System;

namespace GoogleMobileAds.Api {
	public enum AdSize { Banner }
	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new();
		}
	}

	public class BannerView(string adUnitId, AdSize size, AdPosition position) {
		public void LoadAd(AdRequest request) => Console.WriteLine("Banner " + adUnitId);
	}

	public class InterstitialAd(string adUnitId) {
		AdRequest request;
		public void LoadAd(AdRequest request) => this.request = request;
		public void Show() {
			if (request != null) Console.WriteLine("Interstitial " + adUnitId);
			request = null;
		}
	}
}
