using CommunityToolkit.Maui.Views;
using Mobile_Customer.ViewModels;
using Mobile_Core.Models;

namespace Mobile_Customer.Views;

/// <summary>
/// The detailed store profile page.
/// </summary>
public partial class StoreDetailsPage : ContentPage
{
    public StoreDetailsPage(StoreDetailsViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    /// <summary>
    /// Opens the Packet-Pickup-Time modal. When the user picks a
    /// time, we store it on the VM and ask them to continue with
    /// the cart. If they cancel we stay on the page.
    /// </summary>
    private async void OnPickupTimePickerClicked(object sender, System.EventArgs e)
    {
        // This is an async void handler, so any exception not caught here would escape to the UI
        // thread rather than to a caller.
        try
        {
            var vm = BindingContext as StoreDetailsViewModel;
            if (vm is null) return;

            // Only the alert wording depends on this check.
            bool tr = Mobile_Core.Services.LanguageService.Current == "tr";

            // Build a small list of one-hour slots covering the
            // next three days so the popup is useful even when
            // the user is not at the store yet.
            var slots = new System.Collections.Generic.List<Mobile_Core.Models.StoreAvailableSlotDto>();
            // Slots begin at 10:00 if it is before ten, otherwise at the next whole hour. At
            // 14:35, floor(14.58) + 1 = 15, so the first slot is 15:00.
            var start = System.DateTime.Today
                .AddHours(System.DateTime.Now.TimeOfDay.TotalHours < 10 ? 10 : System.Math.Floor(System.DateTime.Now.TimeOfDay.TotalHours) + 1);
            for (int d = 0; d < 3; d++)
            {
                // Each day gets 12 hourly slots counted from the same start hour. A 15:00 start
                // runs 15:00 to 02:00 the following night, so the last slot can fall on the next
                // date.
                for (int h = 0; h < 12; h++)
                {
                    slots.Add(new Mobile_Core.Models.StoreAvailableSlotDto
                    {
                        StartTime = start.AddDays(d).AddHours(h),
                        IsAvailable = true,
                        Label = null
                    });
                }
            }

            var popup = new PickupTimePopup(slots, vm.IsGift);
            var result = await this.ShowPopupAsync(popup);

            // A null result means the popup was dismissed. Nothing is saved and no alert is shown.
            if (result is not null)
            {
                vm.SetPickupTime(
                    result.SelectedTime,
                    result.NotifyWeb,
                    result.EmailReminder,
                    result.Note);
                await DisplayAlert(
                    tr ? "Bilgi" : "Info",
                    tr
                        ? $"Seçtiğiniz zaman {result.SelectedTime:dddd, d MMM HH:mm} olarak kaydedildi. Sepeti şimdi tamamlayın."
                        : $"Picked-up time {result.SelectedTime:dddd, d MMM HH:mm} saved. Please continue with cart now.",
                    "OK");
            }
        }
        catch (System.Exception ex)
        {
            Infrastructure.UI.AppAlert.ShowError(this, "Packet pickup time", ex.Message);
        }
    }
}
