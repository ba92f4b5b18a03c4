/*
 * Builds the page's XAML content, then binds it to the view model passed into its constructor.
 */
using Mobile_Customer.ViewModels.Auth;

namespace Mobile_Customer.Views.Auth
{
    public partial class LoginPage : ContentPage
    {
        public LoginPage(LoginViewModel viewModel)
        {
            InitializeComponent();

            BindingContext = viewModel;
        }
    }
}
