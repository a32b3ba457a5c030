// Stand-in for the ad service behind an interstitial: no ad is fetched; a load succeeds at once and
// showing prints which interstitial is shown.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private string adUnitId;
        private bool loaded;

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("ShowInterstitial " + adUnitId);
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
