/*
 * Dialog that shows the applications to close and reports the choice through DialogResult: Retry
 * sets true, Cancel sets false, each before closing the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.CloseAppsWindow;

public partial class CloseAppsWindow : Window
{
    public CloseAppsWindow(List<string> appToCloseList)
    {
        InitializeComponent();
        AppListBox.ItemsSource = appToCloseList;
    }

    private void RetryButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
        Close();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
        Close();
    }
}
