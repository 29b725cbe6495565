/*
 * Builds the wizard's pages as a linked list and exposes the installer type.
 */
using Bootstrapper.Shared.Enums;
using Bootstrapper.UI.ViewModels.Core;

namespace Bootstrapper.UI.Services.Abstractions;

public interface IInstallerSequenceBuilder
{
    InstallerType ApplicationInstallerType { get; }
    LinkedList<IPage> Build();
}
