/*
 * Identifiers for wizard pages, listed alphabetically; the page visibility converter switches on
 * these values.
 */
namespace Bootstrapper.UI.ViewModels.Core;

public enum PageId
{
    Components,
    Destination,
    Features,
    Finish,
    Installation,
    Languages,
    Location,
    License,
    Summary,
    SystemInfo,
    Welcome,
}
