/*
 * Checks a phone number, asks IAuthService to send a one-time code, and on success opens
 * OtpVerificationPage with the number. Shell navigation is tried first. Without a Shell, the page
 * is resolved from the service container, its view model gets the number directly, and the page is
 * pushed on the first window's navigation stack. Validation failures, a false result and
 * exceptions all become localized text in ErrorMessage. IsBusy is true only while the request
 * runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mobile_Core.Services;
using Mobile_Core.Models;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Customer.Views.Auth;

namespace Mobile_Customer.ViewModels.Auth;

public partial class LoginViewModel : ObservableObject
{
    private readonly IAuthService _authService;
    private readonly ILocalizationService _localizationService;

    [ObservableProperty]
    private string phoneNumber = string.Empty;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string? errorMessage;

    public LoginViewModel(IAuthService authService, ILocalizationService localizationService)
    {
        _authService = authService;
        _localizationService = localizationService;
    }

    [RelayCommand]
    private async Task RequestOtpAsync()
    {
        // Clears the previous message so a retry starts with no stale error.
        ErrorMessage = null;
        
        if (string.IsNullOrWhiteSpace(PhoneNumber))
        {
            ErrorMessage = _localizationService.GetString("PleaseEnterPhoneNumber");
            return;
        }

        // Validate E.164 format (must start with + and be at least 10 characters long)
        if (!PhoneNumber.StartsWith("+") || PhoneNumber.Length < 10)
        {
            // Only the leading "+" and total length are checked: "+12345678" (9 characters) is
            // rejected, "+123456789" passes, and digits are not verified.
            ErrorMessage = _localizationService.GetString("InvalidPhoneNumber");
            return;
        }

        // Busy is set only after validation, so a rejected number never toggles the busy state.
        IsBusy = true;
        try
        {
            var success = await _authService.RequestOtpAsync(PhoneNumber);

            if (success)
            {
                // Navigate to OTP Verification
                if (Shell.Current != null)
                {
                    // The key "PhoneNumber" must match the QueryProperty name on
                    // OtpVerificationViewModel, or the next page receives an empty number. Shell
                    // URL-decodes string query values, so the number is escaped to keep its "+".
                    await Shell.Current.GoToAsync(nameof(OtpVerificationPage), new Dictionary<string, object>
                    {
                        { "PhoneNumber", Uri.EscapeDataString(PhoneNumber) }
                    });
                }
                else
                {
                    // Fallback for non-Shell navigation
                    var page = Application.Current?.Handler?.MauiContext?.Services.GetService<OtpVerificationPage>();
                    if (page != null)
                    {
                        if (page.BindingContext is OtpVerificationViewModel viewModel)
                        {
                            // No query decoding happens on this path, so the number is assigned
                            // unescaped.
                            viewModel.PhoneNumber = PhoneNumber;
                        }
                        // If there is no window or page, navigation is null and the method ends
                        // without pushing the page or showing an error.
                        var navigation = Application.Current?.Windows.Count > 0 
                            ? Application.Current.Windows[0].Page?.Navigation 
                            : null;
                        if (navigation != null)
                        {
                            await navigation.PushAsync(page);
                        }
                    }
                }
            }
            else
            {
                ErrorMessage = _localizationService.GetString("FailedToSendOTP");
            }
        }
        catch (Exception ex)
        {
            // The exception text is passed as an argument to the localized "ErrorOccurred" string.
            ErrorMessage = _localizationService.GetString("ErrorOccurred", ex.Message);
        }
        finally
        {
            IsBusy = false;
        }
    }
}
