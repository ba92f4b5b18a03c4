// Stand-in for the phone's device services, which MAUI's Essentials do not provide on plain
// net10.0: secure storage and preferences kept in memory, the position the user gives, an Android
// device, the app's settings page, a camera that returns the photo file the user gives, the
// permission system, and the UI thread with its dispatcher. Install puts them in place as the
// platform would at start.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;

namespace Phone;

public static class PhoneDevice
{
    public static MemorySecureStorage SecureStorage { get; } = new();
    public static MemoryPreferences Preferences { get; } = new();
    public static UserLocation Location { get; } = new();
    public static Camera Camera { get; } = new();
    public static PhoneAppInfo AppInfo { get; } = new();
    public static PermissionSystem Permissions { get; } = new();

    /// <summary>Registers the device services with Essentials and the dispatcher for the UI thread.</summary>
    public static void Install(UiThread uiThread)
    {
        Set(typeof(Microsoft.Maui.Storage.SecureStorage), "SetDefault", SecureStorage);
        Set(typeof(Microsoft.Maui.Storage.Preferences), "SetDefault", Preferences);
        Set(typeof(Geolocation), "SetDefault", Location);
        Set(typeof(MediaPicker), "SetDefault", Camera);
        Set(typeof(DeviceInfo), "SetCurrent", new AndroidDeviceInfo());
        Set(typeof(Microsoft.Maui.ApplicationModel.AppInfo), "SetCurrent", AppInfo);
        PermissionSystem.Install();
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, new object[] { new Func<bool>(() => uiThread.IsCurrent), new Action<Action>(uiThread.Post) });
        DispatcherProvider.SetCurrent(new UiDispatcherProvider(uiThread));
    }

    private static void Set(Type essential, string method, object implementation) =>
        essential.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, new[] { implementation });
}

public class MemorySecureStorage : ISecureStorage
{
    private readonly Dictionary<string, string> _values = new();

    public IReadOnlyDictionary<string, string> Values => _values;

    /// <summary>While true the key store cannot be reached and every call throws, as a locked device's does.</summary>
    public bool Unavailable { get; set; }

    public Task<string?> GetAsync(string key) => Task.FromResult(Open().TryGetValue(key, out var value) ? value : null);

    public Task SetAsync(string key, string value)
    {
        Open()[key] = value;
        return Task.CompletedTask;
    }

    public bool Remove(string key) => Open().Remove(key);

    public void RemoveAll() => Open().Clear();

    private Dictionary<string, string> Open() => Unavailable ? throw new InvalidOperationException("The key store is unavailable.") : _values;
}

public class MemoryPreferences : IPreferences
{
    private readonly Dictionary<(string?, string), object?> _values = new();

    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey((sharedName, key));

    public void Remove(string key, string? sharedName = null) => _values.Remove((sharedName, key));

    public void Clear(string? sharedName = null)
    {
        foreach (var key in _values.Keys.Where(k => k.Item1 == sharedName).ToList())
        {
            _values.Remove(key);
        }
    }

    public void Set<T>(string key, T value, string? sharedName = null) => _values[(sharedName, key)] = value;

    public T Get<T>(string key, T defaultValue, string? sharedName = null) =>
        _values.TryGetValue((sharedName, key), out var value) && value is T typed ? typed : defaultValue;
}

/// <summary>
/// The position the user gives; no fix until one is given. Without the location permission a
/// reading throws PermissionException, as on Android.
/// </summary>
public class UserLocation : IGeolocation
{
    public Location? Current { get; set; }

    public bool IsListeningForeground => false;
    public bool IsEnabled => Current != null;

    public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged { add { } remove { } }
    public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed { add { } remove { } }

    public Task<Location?> GetLastKnownLocationAsync() => Task.FromResult(Read());

    public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult(Read());

    public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => Task.FromResult(false);

    public void StopListeningForeground()
    {
    }

    private Location? Read() => PhoneDevice.Permissions.IsGranted(typeof(Permissions.LocationWhenInUse)) ? Current
        : throw new PermissionException("LocationWhenInUse permission was not granted: Denied");
}

/// <summary>
/// A capture waits until the user hands the camera a photo file, or cancels.
/// </summary>
public class Camera : IMediaPicker
{
    private TaskCompletionSource<FileResult?>? _capture;

    public bool IsWaiting => _capture != null;

    public bool IsCaptureSupported => true;

    public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null)
    {
        _capture = new TaskCompletionSource<FileResult?>();
        return _capture.Task;
    }

    /// <summary>The user takes the picture; a null path cancels.</summary>
    public void Take(string? path)
    {
        var capture = _capture;
        _capture = null;
        capture?.TrySetResult(path is null ? null : new FileResult(Path.GetFullPath(path)));
    }

    public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
    public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
    public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
    public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
    public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => throw new NotSupportedException();
}

/// <summary>The app as the phone knows it; ShowSettingsUI opens the app's settings page.</summary>
public class PhoneAppInfo : IAppInfo
{
    /// <summary>True while the app's settings page is open, until the back button.</summary>
    public bool SettingsOpen { get; set; }

    public string PackageName => Name;
    public string Name => Assembly.GetEntryAssembly()?.GetName().Name ?? "App";
    public string VersionString => "1.0";
    public Version Version => new(1, 0);
    public string BuildString => "1";
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    public void ShowSettingsUI() => SettingsOpen = true;
}

public class AndroidDeviceInfo : IDeviceInfo
{
    public string Model => "Phone";
    public string Manufacturer => "Stand-in";
    public string Name => "Phone";
    public string VersionString => "14";
    public Version Version => new(14, 0);
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
}
