namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions/locations of a banner view on the screen and is used when creating
    /// an instance of a <see cref="BannerView"/>.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions the banner view at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Positions the banner view at the bottom of the screen.
        /// </summary>
        Bottom

    }

}
