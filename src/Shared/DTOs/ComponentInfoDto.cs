/*
 * Carries one package's detected facts and the wizard's state for this run between the
 * bootstrapper application and the pages; its settable properties change in place as detect, plan
 * and apply proceed.
 */
using Bootstrapper.Shared.Enums;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Shared.DTOs;

/// <summary>
/// One bundle package as the wizard sees it.
/// </summary>
public class ComponentInfoDto
{
    public string Id { get; set; }
    public string DisplayNameKey { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Size in MB.
    /// </summary>
    public double Size { get; set; }
    public string Version { get; set; }
    public bool IsPrerequisite { get; set; }
    public bool IsSuiteHeader { get; set; }
    public bool IsInitiallySelected { get; set; }
    public bool IsEnabled { get; set; }
    public PackageState DetectedState { get; set; }
    /// <summary>
    /// Stays Keep, the enum's default, until the plan callback sets it.
    /// </summary>
    public ComponentActionState PlannedAction { get; set; }
    public ComponentExecutionStatus ExecutionStatus { get; set; }
}
