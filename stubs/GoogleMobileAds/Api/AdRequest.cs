// Stand-in for the Google Mobile Ads SDK's ad request: it carries nothing the game sets.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
