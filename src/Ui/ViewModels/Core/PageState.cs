/*
 * Visit state of a wizard page; NotVisited is 0, so it is the default value.
 */
namespace Bootstrapper.UI.ViewModels.Core;

public enum PageState
{
    NotVisited = 0,
    Active = 1,
    Visited = 2
}
