/*
 * Checks what each value converter returns for true, false, wrong-typed and null input, then with
 * an app-wide Primary resource set, and what the store availability converters return for each mix
 * of open and bookings. The tests sit in the app collection, so the running app's Application and
 * its resources exist while the converters run.
 */
using System.Globalization;
using Mobile_Core.Models;
using Mobile_Customer.Converters;

namespace Mobile.Tests;

[Collection("app")]
public class ConverterTests(AppFixture app)
{
    /// <summary>
    /// Target type, parameter and culture are fixed; only the value changes between calls.
    /// </summary>
    private static object? Convert(IValueConverter converter, object? value) =>
        converter.Convert(value!, typeof(object), null!, CultureInfo.InvariantCulture);

    /// <summary>
    /// A store DTO that differs between calls only in whether it is open and whether bookings are
    /// enabled.
    /// </summary>
    private static StoreWithHoursDto Store(bool open, bool bookings) =>
        new(1, "Store", null, 0, 0, "grocery", true, null, new(), open, BookingsEnabled: bookings);

    [Fact]
    public void Converters_GiveTheirValueForEachInput()
    {
        var primary = Color.FromArgb("#6366F1");
        Assert.Equal(primary, Convert(new BoolToColorConverter(), true));
        Assert.Equal(Color.FromArgb("#E0E0E0"), Convert(new BoolToColorConverter(), false));
        // A string "true" is not taken as a bool and gives the same color as false.
        Assert.Equal(Color.FromArgb("#E0E0E0"), Convert(new BoolToColorConverter(), "true"));
        Assert.Equal(Color.FromArgb("#EEF2FF"), Convert(new BoolToBackgroundConverter(), true));
        Assert.Equal(Color.FromArgb("#FAFAFA"), Convert(new BoolToBackgroundConverter(), null));
        Assert.Equal(primary, Convert(new BoolToCheckboxBackgroundConverter(), true));
        Assert.Equal(Colors.Transparent, Convert(new BoolToCheckboxBackgroundConverter(), false));

        // Setting Primary on the UI thread makes both primary-colored converters return the new
        // color, so they read the resource at each Convert call; removing it afterwards keeps
        // later tests on the default.
        var themed = Colors.Teal;
        app.Phone.Run(() => app.Phone.App.Resources["Primary"] = themed);
        Assert.Equal(themed, Convert(new BoolToColorConverter(), true));
        Assert.Equal(themed, Convert(new BoolToCheckboxBackgroundConverter(), true));
        app.Phone.Run(() => app.Phone.App.Resources.Remove("Primary"));

        // Opacity is 1.0 when the store is open or takes bookings and 0.6 only when both are
        // false; a value that is not a store gives 1.0.
        Assert.Equal(1.0, Convert(new StoreAvailabilityOpacityConverter(), Store(open: true, bookings: false)));
        Assert.Equal(1.0, Convert(new StoreAvailabilityOpacityConverter(), Store(open: false, bookings: true)));
        Assert.Equal(0.6, Convert(new StoreAvailabilityOpacityConverter(), Store(open: false, bookings: false)));
        Assert.Equal(1.0, Convert(new StoreAvailabilityOpacityConverter(), "store"));
        // The closed badge shows only for a store that is closed and takes no bookings; null gives
        // false.
        Assert.Equal(true, Convert(new ShowClosedBadgeConverter(), Store(open: false, bookings: false)));
        Assert.Equal(false, Convert(new ShowClosedBadgeConverter(), Store(open: false, bookings: true)));
        Assert.Equal(false, Convert(new ShowClosedBadgeConverter(), null));
        Assert.Equal(true, Convert(new ShowBookingBadgeConverter(), Store(open: true, bookings: true)));
        Assert.Equal(false, Convert(new ShowBookingBadgeConverter(), Store(open: true, bookings: false)));
    }
}
