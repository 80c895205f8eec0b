/*
 * Declares public ad position and size enums and an internal two-member NativeAdType, all numbered
 * from zero.
 */
namespace AudienceNetwork
{
    public enum AdPosition
    {
        CUSTOM = 0,
        TOP = 1,
        BOTTOM = 2
    }

    public enum AdSize
    {
        BANNER_HEIGHT_50 = 0,
        BANNER_HEIGHT_90 = 1,
        RECTANGLE_HEIGHT_250 = 2
    }

    internal enum NativeAdType
    {
        NativeAd = 0,
        NativeBannerAd = 1
    }
}
