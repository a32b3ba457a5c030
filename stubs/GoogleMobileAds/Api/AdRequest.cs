// Stand-in for the mobile ads plugin's ad request: it carries nothing to the ad-service stand-in.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
