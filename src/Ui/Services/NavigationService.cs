/*
 * Walks a linked list of wizard pages, tracking the current page and setting each page's PageState
 * as it moves. Moving forward marks the page being left as Visited, and moving back marks it
 * NotVisited. The page arrived at becomes Active. Pages flagged ShouldBeSkipped are passed over by
 * recursing in the same direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.ViewModels.Core;

namespace Bootstrapper.UI.Services;
public class NavigationService : INavigationService<IPage>
{
    private readonly LinkedList<IPage> _pages;
    private IPage? _currentPage;

    public NavigationService(LinkedList<IPage> pages)
    {
        _pages = pages;
        // A null list leaves no current page, and CurrentPage then throws.
        _currentPage = _pages?.FirstOrDefault();
    }

    public IPage PreviousPage => GetPreviousPage();
    public IPage CurrentPage => GetCurrentPage();
    public IEnumerable<IPage> Pages => GetPages();

    private IPage GetCurrentPage()
    {
        if (_currentPage != null)
        {
            return _currentPage;
        }

        if (_pages != null)
        {
            _currentPage = _pages.FirstOrDefault();
        }

        return _currentPage ?? throw new InvalidOperationException("No page available.");
    }

    public IPage GetNextPage(bool skipPage = false)
    {
        if (_currentPage != null && _pages != null)
        {
            // Find locates the node by equality; if the current page is not in the list, the
            // result is null and navigation stays put.
            var currentPageNode = _pages.Find(_currentPage);
            var nextPageNode = currentPageNode?.Next;

            if (nextPageNode != null)
            {
                _currentPage.PageState = PageState.Visited;
                _currentPage = nextPageNode.Value;
                _currentPage.PageState = PageState.Active;

                // With pages A, B (skipped) and C, moving next from A sets B to Active, then the
                // recursion marks B Visited and makes C Active. If a skipped page is last, it
                // stays current.
                if (nextPageNode.Value.ShouldBeSkipped)
                {
                    GetNextPage();
                }
            }
        }

        return _currentPage ?? throw new InvalidOperationException("No page available.");
    }

    /// <summary>
    /// The page is not checked against the list; if it is not a member, later Next or Previous
    /// calls cannot find it and do not move.
    /// </summary>
    public IPage NavigateToPage(IPage page)
    {
        if (_currentPage != null)
        {
            _currentPage.PageState = PageState.Visited;
        }

        _currentPage = page;
        _currentPage.PageState = PageState.Active;
        return _currentPage;
    }

    public IPage GetPreviousPage()
    {
        if (_currentPage != null && _pages != null)
        {
            var currentPageNode = _pages.Find(_currentPage);
            var previousPageNode = currentPageNode?.Previous;

            if (previousPageNode != null)
            {
                _currentPage.PageState = PageState.NotVisited;
                _currentPage = previousPageNode.Value;
                _currentPage.PageState = PageState.Active;

                // Going back from C in the same A, B (skipped), C list sets B Active, then the
                // recursion resets B to NotVisited and lands on A.
                if (_currentPage.ShouldBeSkipped)
                {
                    GetPreviousPage();
                }

                return _currentPage;
            }
        }

        return _currentPage ?? throw new InvalidOperationException("No page available.");
    }

    private IEnumerable<IPage> GetPages()
    {
        // Callers get an empty sequence instead of null when there is no list.
        return _pages ?? new LinkedList<IPage>();
    }
}
