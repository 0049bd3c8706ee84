using UnityEngine;
using Unity.Cloud.UserReporting.Plugin;

/// <summary>
/// Configures Unity User Reporting at Start unless a client already exists.
/// </summary>
public class UserReportingConfigureOnly : MonoBehaviour
{
    void Start()
    {
        if (UnityUserReporting.CurrentClient == null)
        {
            UnityUserReporting.Configure();
        }
    }
}
