/*
 * Named item whose nullable IsSelected allows a third, unset state besides true and false.
 */
namespace Bootstrapper.UI.ViewModels.Core;

public interface ISelectableItem
{
    string DisplayName { get; }
    bool? IsSelected { get; set; }
}
