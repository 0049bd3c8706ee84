/*
 * Enums for cloud user reporting. License tiers are spaced by ten (None 0, Personal 10, Plus 20,
 * Pro 30), so comparing their ints orders the tiers. The file also covers report appearance hints,
 * event levels, metrics gathering modes and screenshot formats.
 */
namespace Unity.Cloud.Authorization
{
    public enum LicenseLevel : int
    {
        None = 0,
        Personal = 10,
        Plus = 20,
        Pro = 30,
    }
}

namespace Unity.Cloud.UserReporting
{
    public enum UserReportAppearanceHint : int
    {
        Normal = 0,
        Landscape = 1,
        Portrait = 2,
        Large = 3,
    }

    public enum UserReportEventLevel : int
    {
        Info = 0,
        Success = 1,
        Warning = 2,
        Error = 3,
    }
}

namespace Unity.Cloud.UserReporting.Client
{
    public enum MetricsGatheringMode : int
    {
        Automatic = 0,
        Manual = 1,
        Disabled = 2,
    }
}

namespace Unity.Screenshots
{
    public enum ScreenshotType : int
    {
        Raw = 0,
        Png = 1,
    }
}
