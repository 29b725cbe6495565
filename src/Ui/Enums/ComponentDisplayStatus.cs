/*
 * Display states of a component: pending, in progress, succeeded or failed.
 */
namespace Bootstrapper.UI.Enums;

public enum ComponentDisplayStatus
{
    Pending,
    InProgress,
    Success,
    Failed
}
