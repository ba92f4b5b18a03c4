/*
 * Pairs a ServiceDto with an observable IsSelected flag, so a list can bind selection state
 * without changing the DTO. The read-only properties forward to the wrapped service each time they
 * are read.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Mobile_Core.Models;

namespace Mobile_Customer.Models;

/// <summary>
/// Wrapper for service that includes selection state
/// </summary>
public partial class SelectableService : ObservableObject
{
    [ObservableProperty]
    private bool isSelected;

    public ServiceDto Service { get; }

    public SelectableService(ServiceDto service, bool isSelected = false)
    {
        Service = service;
        IsSelected = isSelected;
    }

    // Expose ServiceDto properties
    public int Id => Service.Id;
    public string Name => Service.Name;
    public string NameAr => Service.NameAr;
    public string? Description => Service.Description;
    public int DefaultDurationMinutes => Service.DefaultDurationMinutes;
    public double? BasePrice => Service.BasePrice;
    public string? Category => Service.Category;
}
