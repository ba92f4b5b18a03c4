namespace Mobile_Customer.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StoreDetailsPage : ContentPage
{
    public StoreDetailsPage()
    {
        // Must run first so named XAML elements exist before binding.
        InitializeComponent();
        // View model comes from the app's service container, so its lifetime follows that
        // registration.
        BindingContext = App.Current.Handler.MauiContext.Services.GetService<Core.ViewModels.StoreDetailsViewModel>();
    }
}
