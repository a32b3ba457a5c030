// Stand-in for the mobile ads plugin's banner size: the banner client's interface names it, nothing calls it.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}
