using Mobile_Customer.ViewModels.Auth;

namespace Mobile_Customer.Views.Auth
{
    public partial class OtpVerificationPage : ContentPage
    {
        public OtpVerificationPage(OtpVerificationViewModel viewModel)
        {
            InitializeComponent();

            BindingContext = viewModel;
        }

        private async void OnBackToLoginClicked(object sender, EventArgs e)
        {
            // ".." pops one level in Shell navigation, returning to the page that pushed this one;
            // without Shell the page was pushed on the window's navigation stack.
            if (Shell.Current != null)
            {
                await Shell.Current.GoToAsync("..");
            }
            else
            {
                await Navigation.PopAsync();
            }
        }
    }
}
