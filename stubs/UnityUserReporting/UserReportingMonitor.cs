// Stand-in for UserReportingMonitor (Unity Cloud User Reporting plugin): a component that, when
// triggered, files a user report. No report service exists here: a trigger is logged.
using UnityEngine;

public class UserReportingMonitor : MonoBehaviour
{
    public void Trigger()
    {
        Debug.LogWarning("User report: " + GetType().Name);
    }
}
