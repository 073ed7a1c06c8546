// Stand-in for the ad service's banner client: it reaches no network and only keeps
// whether the banner is created, loaded and showing.
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class BannerClient : IGoogleMobileAdsBannerClient
    {
        public bool created, loaded, showing;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            created = true;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = created;
        }

        public void ShowBannerView()
        {
            showing = loaded;
        }

        public void HideBannerView()
        {
            showing = false;
        }

        public void DestroyBannerView()
        {
            created = loaded = showing = false;
        }
    }
}
