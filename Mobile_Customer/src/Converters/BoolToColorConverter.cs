/*
 * Six MAUI value converters turn a bool selection flag or a StoreWithHoursDto into colors, an
 * opacity or a badge flag for XAML bindings. The bool converters return a highlight color for a
 * boxed true and a neutral or transparent color for anything else. Two of them prefer the app's
 * "Primary" resource and fall back to a fixed color when there is no application or no such
 * resource. The store converters combine IsCurrentlyOpen and BookingsEnabled, so the dimmed
 * opacity and the closed badge cover the same case. Every ConvertBack throws, so these converters
 * work only for one-way bindings.
 */
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Mobile_Customer.Converters;

public class BoolToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any value that is not a bool, including null, falls through to the unselected color
        // instead of throwing.
        if (value is bool boolValue && boolValue)
        {
            // Try to get the Primary color from resources
            if (Application.Current?.Resources.TryGetValue("Primary", out var primaryColor) == true)
            {
                // The resource is returned as stored, so a "Primary" entry that is not a Color
                // reaches the binding unchanged.
                return primaryColor;
            }
            // Fallback primary color
            return Microsoft.Maui.Graphics.Color.FromArgb("#6366F1");
        }
        return Microsoft.Maui.Graphics.Color.FromArgb("#E0E0E0"); // Light gray for unselected border
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class BoolToBackgroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is bool boolValue && boolValue)
        {
            return Microsoft.Maui.Graphics.Color.FromArgb("#EEF2FF"); // Very light indigo for selected
        }
        return Microsoft.Maui.Graphics.Color.FromArgb("#FAFAFA"); // Very light gray for unselected
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class BoolToCheckboxBackgroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is bool boolValue && boolValue)
        {
            // Try to get the Primary color from resources
            if (Application.Current?.Resources.TryGetValue("Primary", out var primaryColor) == true)
            {
                return primaryColor;
            }
            // Fallback primary color
            return Microsoft.Maui.Graphics.Color.FromArgb("#6366F1");
        }
        // Transparent lets whatever lies behind an unchecked box show through.
        return Microsoft.Maui.Graphics.Colors.Transparent;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class StoreAvailabilityOpacityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Mobile_Core.Models.StoreWithHoursDto store)
        {
            // Example: a closed store with bookings enabled gives 1.0, and a closed store without
            // bookings gives 0.6, which is the case where ShowClosedBadgeConverter returns true.
            return store.IsCurrentlyOpen || store.BookingsEnabled ? 1.0 : 0.6;
        }
        // A value that is not a store is shown at full opacity.
        return 1.0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class ShowClosedBadgeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Mobile_Core.Models.StoreWithHoursDto store)
        {
            return !store.IsCurrentlyOpen && !store.BookingsEnabled;
        }
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class ShowBookingBadgeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Mobile_Core.Models.StoreWithHoursDto store)
        {
            // This ignores opening state, so an open store that takes bookings also shows the
            // booking badge.
            return store.BookingsEnabled;
        }
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
