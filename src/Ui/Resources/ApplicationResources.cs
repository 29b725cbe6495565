using System.Resources;
using System.Runtime.CompilerServices;

namespace Bootstrapper.UI.Resources;

/// <summary>
/// A strongly-typed resource class, for looking up localized strings.
/// </summary>
public static class ApplicationResources
{
}
