/*
 * Reads the device position through MAUI Geolocation and manages the LocationWhenInUse permission.
 * The location call turns every failure into null, and the other methods check, request or read
 * that permission's status, or open the app's system settings page. No state is kept between
 * calls.
 */
using Microsoft.Maui.Devices.Sensors;

namespace Mobile_Core.Services;

public class LocationService : ILocationService
{
    public async Task<(double Latitude, double Longitude)?> GetCurrentLocationAsync()
    {
        try
        {
            // Asks for a medium-accuracy fix within 10 seconds; any exception this throws ends in
            // the null return below.
            var location = await Geolocation.Default.GetLocationAsync(new GeolocationRequest
            {
                DesiredAccuracy = GeolocationAccuracy.Medium,
                Timeout = TimeSpan.FromSeconds(10)
            });

            if (location != null)
            {
                return (location.Latitude, location.Longitude);
            }
        }
        catch (Exception)
        {
            // Handle errors silently
        }

        // Reached both when no location came back and when the request threw, so callers cannot
        // tell the two apart.
        return null;
    }

    public async Task<bool> CheckPermissionAsync()
    {
        var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.LocationWhenInUse>();
        return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
    }

    public async Task<bool> RequestPermissionAsync()
    {
        var status = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.LocationWhenInUse>();
        return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
    }

    public void OpenAppSettings()
    {
        Microsoft.Maui.ApplicationModel.AppInfo.Current.ShowSettingsUI();
    }

    public async Task<bool> IsPermissionDeniedPermanentlyAsync()
    {
        var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.LocationWhenInUse>();
        // True only for Denied; every other status, including Unknown, gives false.
        return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Denied;
    }
}
