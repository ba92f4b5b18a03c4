/*
 * Builds the page's XAML controls, then binds them to the view model passed in.
 */
using Mobile_Customer.ViewModels;

namespace Mobile_Customer.Views;

public partial class FeedbackPage : ContentPage
{
    public FeedbackPage(FeedbackViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
