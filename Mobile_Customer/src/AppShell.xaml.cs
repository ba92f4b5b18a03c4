/*
 * Builds the shell from XAML, then registers two pages so they can be pushed by route, keyed by
 * their type names.
 */
using Mobile_Customer.Views;
using Mobile_Customer.Views.Auth;

namespace Mobile_Customer;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();

        Routing.RegisterRoute(nameof(OtpVerificationPage), typeof(OtpVerificationPage));
        // Opened with its store, e.g. StoreDetailsPage?storeId=1.
        Routing.RegisterRoute(nameof(StoreDetailsPage), typeof(StoreDetailsPage));
    }
}
