// Stand-in for the Google Mobile Ads SDK's banner size: only the size the game asks for.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }
}
