namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions available for display on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top is fixed at 0 and later members count up from it, so inserting a member shifts every
        /// value after it.
        /// </summary>
        Top = 0,

        Bottom,

        TopLeft,

        TopRight,

        BottomLeft,

        BottomRight,

        Center
    };

    /// <summary>
    /// Represents the type of native ad template.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate,
    };

    /// <summary>
    /// Represents the available gender options for an ad request.
    /// </summary>
    public enum Gender : int
    {
        /// <summary>
        /// Unknown is 0, so an unset Gender reads as Unknown.
        /// </summary>
        Unknown = 0,

        Male,

        Female,
    }
}
