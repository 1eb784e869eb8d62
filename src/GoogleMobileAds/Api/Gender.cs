using GoogleMobileAds.Common;


namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender with possible values Male, Female and Unknown
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown gender.
        /// </summary>
        Unknown,
        /// <summary>
        /// Male gender.
        /// </summary>
        Male,
        /// <summary>
        /// Female gender.
        /// </summary>
        Female
    }
}
