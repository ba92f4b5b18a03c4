using CommunityToolkit.Maui.Views;

namespace Mobile_Customer.Views;

/// <summary>
/// Takes a photo with the device camera; the popup's result is the photo's file path, or null when
/// it is cancelled.
/// </summary>
public class CameraScanPopup : Popup<string>
{
    public CameraScanPopup()
    {
        var take = new Button { Text = "Take photo" };
        take.Clicked += async (_, _) =>
        {
            var photo = await MediaPicker.Default.CapturePhotoAsync();
            Close(photo?.FullPath);
        };

        var cancel = new Button { Text = "Cancel" };
        cancel.Clicked += (_, _) => Close(null);

        Content = new VerticalStackLayout
        {
            Padding = new Thickness(20),
            Spacing = 8,
            Children =
            {
                new Label { Text = "Photograph your shopping list", FontSize = 20, FontAttributes = FontAttributes.Bold },
                take,
                cancel
            }
        };
    }
}
