// Stand-in for Unity.Cloud.UserReporting.Plugin.UnityUserReporting (Unity Cloud User Reporting
// plugin): the user report client. Configure makes the client; nothing is sent anywhere.
using Unity.Cloud.UserReporting.Client;

namespace Unity.Cloud.UserReporting.Plugin
{
    public static class UnityUserReporting
    {
        public static UserReportingClient CurrentClient { get; private set; }

        public static void Configure()
        {
            CurrentClient = new UserReportingClient();
        }
    }
}
