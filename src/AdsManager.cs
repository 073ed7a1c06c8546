using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class AdsManager : MonoBehaviour {
	public string bannerId = "ca-app-pub-3940256099942544/6300978111";
	internal IGoogleMobileAdsBannerClient banner = new BannerClient ();

	// StartGame sends this once the AdsManager is in the scene.
	void ShowBanner () {
		banner.CreateBannerView (bannerId, AdSize.Banner, AdPosition.Bottom);
		banner.LoadAd (new AdRequest ());
		banner.ShowBannerView ();
	}
}
