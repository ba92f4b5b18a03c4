// Stand-in for CommunityToolkit.Maui (not served here): a popup shown as a modal page over the
// page that opens it, closed by its own code with a result.
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    private readonly TaskCompletionSource<object?> _closed = new();

    internal Task<object?> Closed => _closed.Task;

    /// <summary>Closes the popup; a null result means it was dismissed.</summary>
    public void Close(object? result = null) => _closed.TrySetResult(result);
}

/// <summary>A popup whose result has a known type.</summary>
public class Popup<TResult> : Popup
{
}

public static class PopupExtensions
{
    public static async Task<object?> ShowPopupAsync(this Page page, Popup popup)
    {
        var host = new ContentPage { Content = popup };
        await page.Navigation.PushModalAsync(host, false);
        try
        {
            return await popup.Closed;
        }
        finally
        {
            await page.Navigation.PopModalAsync(false);
        }
    }
}
