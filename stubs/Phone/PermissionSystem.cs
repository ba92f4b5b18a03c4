// Stand-in for the phone's permission system, which answers MAUI's permission checks and requests
// on a phone and has no counterpart on plain net10.0. Install patches
// Permissions.BasePlatformPermission.CheckStatusAsync and RequestAsync (with Lib.Harmony) to answer
// as Android does: a permission not granted reads Denied, and a request for it shows the system
// prompt on the phone's screen and waits for the user's allow or don't allow, which is kept.
using HarmonyLib;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;

namespace Phone;

public sealed class PermissionSystem
{
    private static int _patched;
    private readonly Dictionary<Type, bool> _granted = new();
    private TaskCompletionSource<bool>? _answer;

    /// <summary>The system prompt waiting for the user, if any.</summary>
    public string? Prompt { get; private set; }

    /// <summary>Puts the phone's answers in place of MAUI's, once per process.</summary>
    internal static void Install()
    {
        if (Interlocked.Exchange(ref _patched, 1) == 1)
        {
            return;
        }
        var harmony = new Harmony("Phone.PermissionSystem");
        var permission = typeof(Permissions.BasePlatformPermission);
        harmony.Patch(permission.GetMethod(nameof(Permissions.BasePlatformPermission.CheckStatusAsync)), prefix: Prefix(nameof(CheckStatus)));
        harmony.Patch(permission.GetMethod(nameof(Permissions.BasePlatformPermission.RequestAsync)), prefix: Prefix(nameof(Request)));
    }

    /// <summary>The user taps Allow (true) or Don't allow (false) on the open prompt.</summary>
    public void Answer(bool allow)
    {
        var answer = _answer ?? throw new InvalidOperationException("No permission prompt is open.");
        _answer = null;
        Prompt = null;
        answer.SetResult(allow);
    }

    /// <summary>The user turns the permission off in the app's settings.</summary>
    public void Revoke<TPermission>() => _granted.Remove(typeof(TPermission));

    public bool IsGranted(Type permission) => _granted.GetValueOrDefault(permission);

    private PermissionStatus Status(Type permission) => IsGranted(permission) ? PermissionStatus.Granted : PermissionStatus.Denied;

    private async Task<PermissionStatus> RequestAsync(Type permission)
    {
        if (!IsGranted(permission))
        {
            _answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Prompt = permission == typeof(Permissions.LocationWhenInUse) ? "Allow the app to access this device's location while you use it?"
                : permission == typeof(Mobile_Core.Services.NotificationPermission) ? "Allow the app to send you notifications?"
                : $"Allow the app to use {permission.Name}?";
            _granted[permission] = await _answer.Task;
        }
        return Status(permission);
    }

    private static HarmonyMethod Prefix(string name) =>
        new(typeof(PermissionSystem).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static));

    private static bool CheckStatus(Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
    {
        __result = Task.FromResult(PhoneDevice.Permissions.Status(__instance.GetType()));
        return false;
    }

    private static bool Request(Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
    {
        __result = PhoneDevice.Permissions.RequestAsync(__instance.GetType());
        return false;
    }
}
