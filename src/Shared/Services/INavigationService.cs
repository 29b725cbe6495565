namespace Bootstrapper.Shared.Services;

/// <summary>
/// Moves through the wizard's pages.
/// </summary>
public interface INavigationService<T>
{
    IEnumerable<T> Pages { get; }
    T CurrentPage { get; }
    /// <summary>
    /// Moves back one page and returns it.
    /// </summary>
    T PreviousPage { get; }
    T GetNextPage(bool skipPage = false);
    T NavigateToPage(T page);
}
