namespace GoogleMobileAds.Api
{
    using System;

    /// <summary>
    /// Event args passed when an ad failed to load.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the message describing the AdFailedToLoad event.
        /// </summary>
        public string Message
        {
            // No default value, so Message stays null until it is assigned.
            get;
            set;
        }
    }
}
