/*
 * Shows a prepared order with its store name and sends it when the customer confirms. The confirm
 * handler resolves the API client from the running app's services and disables the button while
 * the call runs. It then either announces the new order id and pops the page, or shows an error in
 * the label.
 */
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Models;

namespace Mobile_Customer.Views.Orders;

/// <summary>
/// Shows the order built on the store page; confirming sends it to the server.
/// </summary>
public partial class OrderConfirmationPage : ContentPage
{
    private readonly OrderCreateDto _order;
    private readonly string _storeName;

    public OrderConfirmationPage(OrderCreateDto order, string storeName)
    {
        InitializeComponent();
        _order = order;
        _storeName = storeName;
        StoreNameLabel.Text = storeName;
        BindingContext = order;
    }

    private async void OnConfirmClicked(object sender, EventArgs e)
    {
        var api = Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<IJalvovioApiClient>();
        ErrorLabel.Text = string.Empty;
        ConfirmButton.IsEnabled = false;
        try
        {
            var response = await api.CreateOrderAsync(_order);
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                await DisplayAlertAsync("Order placed", $"Order #{response.Content.Id} was sent to {_storeName}.", "OK");
                await Navigation.PopAsync();
            }
            else
            {
                ErrorLabel.Text = "The order could not be placed. Please try again.";
            }
        }
        catch (Exception ex)
        {
            ErrorLabel.Text = ex.Message;
        }
        finally
        {
            // Re-enabled in every outcome so a failed attempt can be retried; after a success the
            // page has already been popped.
            ConfirmButton.IsEnabled = true;
        }
    }
}
