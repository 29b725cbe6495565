using CommunityToolkit.Mvvm.ComponentModel;

namespace Bootstrapper.Shared.Models;

/// <summary>
/// An optional feature the user turns on or off.
/// </summary>
public partial class Component : ObservableObject
{
    public Component(string id, string name)
    {
        Id = id;
        Name = name;
    }

    public string Id { get; }
    public string Name { get; }
    public string FeatureId { get; set; }
    public string Version { get; set; }

    [ObservableProperty]
    private bool _isEnabled;

    [ObservableProperty]
    private string _description;
}
