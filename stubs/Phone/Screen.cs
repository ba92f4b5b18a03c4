// Part of the phone stand-in: the screen. It prints the page on top as text, numbering what can
// be typed into or tapped, and carries out touches on those numbers.
using System.Runtime.CompilerServices;
using System.Text;
using CommunityToolkit.Maui.Views;

namespace Phone;

/// <summary>
/// Render walks the top page's visual tree on the UI thread, printing visible labels, text fields,
/// buttons, check boxes and views with a tap recognizer, and numbers each touchable one by adding
/// it to _controls in print order, which Render clears first. Type and Tap look numbers up in that
/// list, so a number refers to the last Render. Rows of an items view are built from its template
/// once per item object and cached; taps on tappable views call the recognizer's non-public
/// SendTapped by reflection.
/// </summary>
public sealed class Screen(PhoneHost host)
{
    private readonly List<View> _controls = new();
    private readonly ConditionalWeakTable<object, View> _rows = new();

    public string Render() => host.Ui.Invoke(() =>
    {
        _controls.Clear();
        var page = host.CurrentPage;
        var text = new StringBuilder();
        var title = page is ContentPage { Content: Popup } ? "popup" : $"{page.Title} ({Shell.Current?.CurrentState.Location})";
        text.AppendLine($"==== {title} ====");
        Draw(page is ContentPage content ? content.Content : page, text, 1);
        if (PhoneDevice.Camera.IsWaiting)
        {
            text.AppendLine("  (camera open: give it a picture with: photo PATH)");
        }
        if (PhoneDevice.AppInfo.SettingsOpen)
        {
            text.AppendLine("  (the app's settings page is open; back returns to the app)");
        }
        if (PhoneDevice.Permissions.Prompt is { } prompt)
        {
            text.AppendLine($"  PERMISSION {prompt} [Allow] [Don't allow]");
        }
        if (host.Alert is { } alert)
        {
            var buttons = alert.Accept is null ? $"[{alert.Cancel}]" : $"[{alert.Accept}] [{alert.Cancel}]";
            text.AppendLine($"  ALERT {alert.Title}: {alert.Message} {buttons}");
        }
        return text.ToString();
    });

    /// <summary>Types the text into entry or editor number n, as the keyboard would.</summary>
    public void Type(int n, string text) => host.Run(() =>
    {
        switch (Control(n))
        {
            case InputView input: input.Text = text; break;
            default: throw new InvalidOperationException($"{n} is not a text field.");
        }
    });

    /// <summary>Taps element number n: a button, a check box or a tappable element.</summary>
    public void Tap(int n) => host.Run(() =>
    {
        switch (Control(n))
        {
            case Button button when button.IsEnabled: ((IButton)button).Clicked(); break;
            case CheckBox box: box.IsChecked = !box.IsChecked; break;
            case View view when Tappable(view) is { } tap:
                typeof(TapGestureRecognizer).GetMethod("SendTapped", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!
                    .Invoke(tap, new object?[] { view, null });
                break;
            default: throw new InvalidOperationException($"{n} cannot be tapped now.");
        }
    });

    private View Control(int n) =>
        n >= 1 && n <= _controls.Count ? _controls[n - 1] : throw new InvalidOperationException($"There is no element {n}; type show.");

    private static TapGestureRecognizer? Tappable(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

    private void Draw(Element? element, StringBuilder text, int depth)
    {
        if (element is null || element is VisualElement { IsVisible: false })
        {
            return;
        }
        var pad = new string(' ', depth * 2);
        switch (element)
        {
            case Label label when !string.IsNullOrEmpty(label.Text):
                text.AppendLine($"{pad}{label.Text}");
                return;
            case InputView input:
                text.AppendLine($"{pad}[{Number(input)}] {input.GetType().Name}: \"{input.Text}\"{(string.IsNullOrEmpty(input.Text) ? $" ({input.Placeholder})" : "")}{Disabled(input)}");
                return;
            case Button button:
                text.AppendLine($"{pad}[{Number(button)}] ({button.Text}){Style(button)}{Disabled(button)}");
                return;
            case CheckBox box:
                text.AppendLine($"{pad}[{Number(box)}] [{(box.IsChecked ? "x" : " ")}]");
                return;
            case ActivityIndicator { IsRunning: true }:
                text.AppendLine($"{pad}(busy)");
                return;
            case ItemsView list:
                foreach (var item in list.ItemsSource ?? Array.Empty<object>())
                {
                    Draw(Row(list, item), text, depth);
                }
                return;
        }
        if (element is View view && Tappable(view) != null)
        {
            text.AppendLine($"{pad}[{Number(view)}] (tappable)");
            depth++;
        }
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
        {
            Draw(child, text, depth);
        }
    }

    /// <summary>The row an items view shows for the item, made once from its template.</summary>
    private View Row(ItemsView list, object item)
    {
        if (!_rows.TryGetValue(item, out var row))
        {
            row = (View)list.ItemTemplate.CreateContent();
            row.BindingContext = item;
            _rows.Add(item, row);
        }
        return row;
    }

    private int Number(View view)
    {
        _controls.Add(view);
        return _controls.Count;
    }

    private static string Disabled(VisualElement element) => element.IsEnabled ? "" : " (disabled)";

    private static string Style(Button button)
    {
        var style = new List<string>();
        if (button.BackgroundColor is { } background) style.Add($"background {background.ToArgbHex()}");
        if (button.BorderColor is { } border) style.Add($"border {border.ToArgbHex()}");
        if (button.FontAttributes.HasFlag(FontAttributes.Bold)) style.Add("bold");
        return style.Count == 0 ? "" : $" {{{string.Join(", ", style)}}}";
    }
}
