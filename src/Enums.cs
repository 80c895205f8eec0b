/// <summary>
/// Values start at 1, so default(IronSourceBannerPosition) is not a named member.
/// </summary>
public enum IronSourceBannerPosition
{
    TOP = 1,
    BOTTOM = 2,
}

public enum IronSourceBannerSize
{
    BANNER = 1,
    LARGE_BANNER = 2,
    RECTANGLE_BANNER = 3,
    /// <summary>
    /// Marked obsolete, so using it gives a compiler warning.
    /// </summary>
    [System.Obsolete]
    TABLET_BANNER = 4,
    SMART_BANNER = 5,
}
