/*
 * Defines the pickup choice and the popup that produces it. The popup builds its layout in code: a
 * note field whose placeholder depends on isGift, two option boxes, one button per available slot,
 * then Cancel. Everything sits in a scroll view so a long list of slots stays reachable.
 */
using CommunityToolkit.Maui.Views;
using Mobile_Core.Models;

namespace Mobile_Customer.Views;

/// <summary>
/// What the customer chose in the pickup-time popup.
/// </summary>
public record PickupTimeResult(DateTime SelectedTime, bool NotifyWeb, bool EmailReminder, string? Note);

/// <summary>
/// Lists the available slots; tapping one closes the popup with it and the options above it.
/// Cancel closes it with no result.
/// </summary>
public class PickupTimePopup : Popup<PickupTimeResult>
{
    public PickupTimePopup(IEnumerable<StoreAvailableSlotDto> slots, bool isGift)
    {
        var note = new Entry { Placeholder = isGift ? "Gift message" : "Note for the store" };
        var notifyWeb = new CheckBox();
        var emailReminder = new CheckBox();

        var layout = new VerticalStackLayout
        {
            Padding = new Thickness(20),
            Spacing = 8,
            Children =
            {
                new Label { Text = "Choose a pickup time", FontSize = 20, FontAttributes = FontAttributes.Bold },
                note,
                new HorizontalStackLayout { Children = { notifyWeb, new Label { Text = "Notify me on the web", VerticalOptions = LayoutOptions.Center } } },
                new HorizontalStackLayout { Children = { emailReminder, new Label { Text = "Send an e-mail reminder", VerticalOptions = LayoutOptions.Center } } }
            }
        };

        // Unavailable slots get no button; if no slot is available, only Cancel remains.
        foreach (var slot in slots.Where(s => s.IsAvailable))
        {
            // Shows the day, date, month and 24-hour time, formatted in the current culture.
            var button = new Button { Text = slot.StartTime.ToString("ddd d MMM HH:mm") };
            // Each handler captures its own slot and reads the boxes and the note when tapped, so
            // edits made before the tap are included.
            button.Clicked += (_, _) => Close(new PickupTimeResult(slot.StartTime, notifyWeb.IsChecked, emailReminder.IsChecked, note.Text));
            layout.Add(button);
        }

        var cancel = new Button { Text = "Cancel" };
        cancel.Clicked += (_, _) => Close(null);
        layout.Add(cancel);

        Content = new ScrollView { Content = layout };
    }
}
