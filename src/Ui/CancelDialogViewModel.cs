/*
 * Declares an empty class with only a parameterless constructor, so it holds no data and raises no
 * events.
 */
using Prism.Commands;
using Prism.Events;
using Intel.Deployment.Package;
using System.Runtime.CompilerServices;
using Bootstrapper.Core;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Cancel Dialog View Model
    /// </summary>
    public class CancelDialogViewModel
    {
        public CancelDialogViewModel()
        {
        }
    }
}
