using System.IO;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Models;
using Bootstrapper.Shared.Services.Abstractions;

namespace Bootstrapper.UI.Services.Implementations;

/// <summary>
/// Checks the machine against what the chosen packages need: free disk space always, and a 64-bit
/// system with enough memory when the server feature is requested.
/// </summary>
public class SystemInfoCreator : ISystemInfoCreator
{
    /// <summary>
    /// Below this much memory the server still installs, with a warning.
    /// </summary>
    private const long ServerRecommendedMemoryBytes = 8L * 1024 * 1024 * 1024;

    public IEnumerable<EnvironmentCapabilityItem> GetEnvironmentCapabilityItems(double requiredSpace, bool isServerRequested)
    {
        // Free space is compared in KB, the unit the caller passes.
        var freeSpace = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory) ?? "/").AvailableFreeSpace / 1024d;
        var items = new List<EnvironmentCapabilityItem>
        {
            freeSpace >= requiredSpace
                ? Create(ValidationStatus.Checked, "IDS_SYSINFO_DISK_SPACE_OK")
                : Create(ValidationStatus.Failure, "IDS_SYSINFO_DISK_SPACE_LOW")
        };

        if (isServerRequested)
        {
            items.Add(Environment.Is64BitOperatingSystem
                ? Create(ValidationStatus.Checked, "IDS_SYSINFO_SERVER_OS_OK")
                : Create(ValidationStatus.Failure, "IDS_SYSINFO_SERVER_OS_32BIT"));
            items.Add(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >= ServerRecommendedMemoryBytes
                ? Create(ValidationStatus.Checked, "IDS_SYSINFO_SERVER_MEMORY_OK")
                : Create(ValidationStatus.CheckedWarning, "IDS_SYSINFO_SERVER_MEMORY_LOW"));
        }

        return items;
    }

    private static EnvironmentCapabilityItem Create(ValidationStatus status, string messageId) =>
        new() { ValidationResult = new ValidationResult { Status = status, MessageId = messageId } };
}
