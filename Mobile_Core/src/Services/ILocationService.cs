/*
 * Declares location access: current coordinates as a nullable pair, plus checking, requesting and
 * recovering denied permission.
 */
using Gms = Microsoft.Maui.ApplicationModel;

namespace Mobile_Core.Services;

public interface ILocationService
{
    Task<(double Latitude, double Longitude)?> GetCurrentLocationAsync();
    Task<bool> CheckPermissionAsync();
    Task<bool> RequestPermissionAsync();
    void OpenAppSettings();
    Task<bool> IsPermissionDeniedPermanentlyAsync();
}
