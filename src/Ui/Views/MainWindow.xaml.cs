/*
 * Main installer window whose code-behind only builds its XAML-defined content and adds no logic
 * of its own.
 */
using Bootstrapper.Shared.Enums;
using Bootstrapper.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
