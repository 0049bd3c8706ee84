// Stand-in for Unity.Cloud.UserReporting.Client.UserReportingClient (Unity Cloud User Reporting
// plugin): the client that UnityUserReporting.Configure makes.
namespace Unity.Cloud.UserReporting.Client
{
    public class UserReportingClient
    {
    }
}
