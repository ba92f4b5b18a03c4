/*
 * Receives the phone number through navigation, checks the entered code and asks IAuthService to
 * verify it. On success it registers the device token for the "customer" role and then switches to
 * the main shell. A token failure is caught on its own and only written to debug output, so it
 * never blocks login. ResendOtpAsync calls RequestOtpAsync again and confirms with an alert. Both
 * commands share IsBusy and ErrorMessage: they clear the message on entry and reset busy in
 * finally.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mobile_Core.Services;
using Mobile_Core.Models;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;

namespace Mobile_Customer.ViewModels.Auth;

[QueryProperty(nameof(PhoneNumber), "PhoneNumber")]
public partial class OtpVerificationViewModel : ObservableObject
{
    private readonly IAuthService _authService;
    private readonly INotificationService _notificationService;
    private readonly ILocalizationService _localizationService;

    /// <summary>
    /// Shell fills this from the "PhoneNumber" query key sent by the login page; without a Shell,
    /// the login view model sets it directly.
    /// </summary>
    [ObservableProperty]
    private string phoneNumber = string.Empty;

    [ObservableProperty]
    private string otpCode = string.Empty;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string? errorMessage;

    public OtpVerificationViewModel(IAuthService authService, INotificationService notificationService, ILocalizationService localizationService)
    {
        _authService = authService;
        _notificationService = notificationService;
        _localizationService = localizationService;
    }

    [RelayCommand]
    private async Task VerifyOtpAsync()
    {
        ErrorMessage = null;
        
        if (string.IsNullOrWhiteSpace(OtpCode))
        {
            ErrorMessage = _localizationService.GetString("PleaseEnterOTP");
            return;
        }

        // Validate OTP code - should be at least 4 digits
        if (OtpCode.Length < 4)
        {
            // Only length is checked: "123" is rejected, while "1234" or any longer string passes,
            // whatever its characters.
            ErrorMessage = _localizationService.GetString("InvalidOTPCode");
            return;
        }

        IsBusy = true;
        try
        {
            // An exception from this call goes to the outer catch and appears as "ErrorOccurred",
            // not as an invalid code.
            var result = await _authService.VerifyOtpAsync(PhoneNumber, OtpCode);

            if (result.Success)
            {
                // Register FCM token with backend
                try
                {
                    // Registration finishes or fails before navigation starts, so the main page
                    // opens only afterwards.
                    await _notificationService.RegisterTokenWithServerAsync("customer");
                }
                catch (Exception ex)
                {
                    // Log error but don't fail login
                    System.Diagnostics.Debug.WriteLine($"Error registering FCM token: {ex.Message}");
                }

                // Navigate to main shell with global tabs
                if (Shell.Current != null)
                {
                    // The "//" prefix makes this an absolute route that replaces the navigation
                    // stack, so going back does not return to the login pages.
                    await Shell.Current.GoToAsync("//MainPage");
                }
                else
                {
                    // Fallback for non-Shell navigation
                    var appShell = Application.Current?.Handler?.MauiContext?.Services.GetService<AppShell>();
                    if (appShell != null && Application.Current?.Windows.Count > 0)
                    {
                        // The root page is swapped on the main thread. If AppShell cannot be
                        // resolved or no window exists, nothing happens and no error is shown.
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            Application.Current.Windows[0].Page = appShell;
                        });
                    }
                }
            }
            else
            {
                ErrorMessage = _localizationService.GetString("InvalidOTPTryAgain");
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = _localizationService.GetString("ErrorOccurred", ex.Message);
        }
        finally
        {
            IsBusy = false;
        }
    }

    [RelayCommand]
    private async Task ResendOtpAsync()
    {
        ErrorMessage = null;
        IsBusy = true;
        try
        {
            // The code goes to the current PhoneNumber without repeating the login page's format
            // check.
            var success = await _authService.RequestOtpAsync(PhoneNumber);
            if (success)
            {
                var title = _localizationService.GetString("Success");
                var message = _localizationService.GetString("OTPResentSuccessfully");
                var ok = _localizationService.GetString("OK");
                
                if (Shell.Current != null)
                {
                    await Shell.Current.DisplayAlertAsync(title, message, ok);
                }
                else if (Application.Current?.Windows.Count > 0 && Application.Current.Windows[0].Page != null)
                {
                    // Without a Shell, the alert goes to the first window's page. If there is no
                    // page, the resend still succeeds but shows no confirmation.
                    await Application.Current.Windows[0].Page.DisplayAlertAsync(title, message, ok);
                }
            }
            else
            {
                ErrorMessage = _localizationService.GetString("FailedToResendOTP");
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = _localizationService.GetString("ErrorOccurred", ex.Message);
        }
        finally
        {
            IsBusy = false;
        }
    }
}
