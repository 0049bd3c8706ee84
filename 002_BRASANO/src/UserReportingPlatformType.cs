/*
 * Serializable choice of user-report platform: Default is 0 and Async is 1.
 */
using System;

[Serializable]
public enum UserReportingPlatformType
{
    Default = 0,
    Async = 1,
}
