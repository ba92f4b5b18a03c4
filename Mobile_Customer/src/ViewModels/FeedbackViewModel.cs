/*
 * Holds a feedback form's fields and sends them to the server. The page's buttons set the category
 * and rating through commands. SubmitFeedbackAsync checks that a message was typed, builds the
 * request and turns the response into a success or error text. IsLoading is true only while the
 * call runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mobile_Core.Api;
using Mobile_Core.Models;
using Mobile_Core.Services;

namespace Mobile_Customer.ViewModels;

public partial class FeedbackViewModel : ObservableObject
{
    private readonly IJalvovioApiClient _apiClient;
    private readonly ILocalizationService _localizationService;

    [ObservableProperty]
    private bool isLoading;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private string? successMessage;

    /// <summary>
    /// One of General, Bug, Suggestion, Complaint, as the page's buttons pass them.
    /// </summary>
    [ObservableProperty]
    private string category = "General";

    /// <summary>
    /// Kept as the text the rating buttons pass, "1" to "5", so the page's triggers match it;
    /// null until one is chosen.
    /// </summary>
    [ObservableProperty]
    private string? rating;

    [ObservableProperty]
    private string message = string.Empty;

    [ObservableProperty]
    private string? contactEmail;

    public FeedbackViewModel(IJalvovioApiClient apiClient, ILocalizationService localizationService)
    {
        _apiClient = apiClient;
        _localizationService = localizationService;
    }

    [RelayCommand]
    private void SetCategory(string value) => Category = value;

    [RelayCommand]
    private void SetRating(string value) => Rating = value;

    [RelayCommand]
    private async Task SubmitFeedbackAsync()
    {
        // Both texts are cleared first so a previous result does not stay on screen beside the new
        // one.
        ErrorMessage = null;
        SuccessMessage = null;

        // Nothing is sent for an empty or whitespace-only message, and IsLoading stays false.
        if (string.IsNullOrWhiteSpace(Message))
        {
            ErrorMessage = _localizationService.GetString("PleaseEnterFeedbackMessage");
            return;
        }

        IsLoading = true;
        try
        {
            // The sender is fixed to customer and the message and e-mail are trimmed. An unset
            // rating or a blank e-mail goes as null, and a rating of "4" goes as the number 4.
            var request = new SubmitFeedbackDto(
                "customer",
                Category,
                Message.Trim(),
                Rating is null ? null : int.Parse(Rating),
                string.IsNullOrWhiteSpace(ContactEmail) ? null : ContactEmail.Trim());
            var response = await _apiClient.SubmitFeedbackAsync(request);

            if (response.IsSuccessStatusCode)
            {
                SuccessMessage = _localizationService.GetString("FeedbackSent");
            }
            else
            {
                ErrorMessage = _localizationService.GetString("FailedToSendFeedback");
            }
        }
        catch (Exception ex)
        {
            // Any failure during the call shows the exception text inside the localized
            // ErrorOccurred message.
            ErrorMessage = _localizationService.GetString("ErrorOccurred", ex.Message);
        }
        finally
        {
            // Reset in finally so the page leaves the busy state on success, failure and exception
            // alike.
            IsLoading = false;
        }
    }

    /// <summary>
    /// Goes back one level in the shell's navigation stack.
    /// </summary>
    [RelayCommand]
    private Task GoBackAsync() => Shell.Current.GoToAsync("..");
}
