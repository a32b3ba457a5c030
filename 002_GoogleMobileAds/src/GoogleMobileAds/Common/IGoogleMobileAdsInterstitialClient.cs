/*
 * Declares the interstitial operations a platform client supplies: create for an ad unit id, load
 * a request, report whether loaded, show and destroy.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        //
        // InterstitialAd client methods
        //

        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

    }

}
