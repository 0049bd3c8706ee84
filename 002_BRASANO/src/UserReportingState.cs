/*
 * User report states in declaration order: idle, creating the report, showing the form, and
 * submitting it.
 */
using UnityEngine;

public enum UserReportingState
{
    Idle,
    CreatingUserReport,
    ShowingForm,
    SubmittingForm,
}
