/*
 * Persists across scene loads, loads a bottom banner once at start, and shows an interstitial on
 * every second load of the Play scene, then requests a replacement.
 */
using UnityEngine;

using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdmobScript : MonoBehaviour {
	private InterstitialAd interstitial;
	private int playSceneLoadedCounter = 0;

	// Use this for initialization
	void Start () {
		// Without this, the load counter would reset with each scene.
		DontDestroyOnLoad(gameObject);
		RequestBanner();
		RequestInterstitial();
	}

	void OnLevelWasLoaded(){
		if(Application.loadedLevelName == "Play"){
			this.playSceneLoadedCounter++;
			// Loads 1, 2, 3 and 4 show the ad only at 2 and 4.
			if(this.playSceneLoadedCounter >= 2 &&
			   this.playSceneLoadedCounter%2 == 0){
				this.interstitial.Show();
				RequestInterstitial();
			}
		}
	}

	private void RequestBanner() {
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		BannerView bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}

	private void RequestInterstitial(){
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		this.interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		this.interstitial.LoadAd(request);
	}
}
