namespace GoogleMobileAds.Common
{
    /// <summary>
    /// GoogleMobileAds.iOS errs when iOS and .NET bridging code classes are located in non-test
    /// namespaces. Later, if we can make all the iOS bridging code classes internal, we may be
    /// able to remove this.
    /// </summary>
    /// @cond
    internal interface IAdListener
    {
        // The Google Mobile Ads SDK called our ad loaded callback.
        void FireAdLoaded();

        // The Google Mobile Ads SDK called our ad failed callback.
        void FireAdFailedToLoad(string message);

        // The Google Mobile Ads SDK called our ad opened callback.
        void FireAdOpened();

        // The Google Mobile Ads SDK called our ad closing callback.
        void FireAdClosing();

        // The Google Mobile Ads SDK called our ad closed callback.
        void FireAdClosed();

        // The Google Mobile Ads SDK called our ad left application callback.
        void FireAdLeftApplication();

    }
    /// @endcond
}
