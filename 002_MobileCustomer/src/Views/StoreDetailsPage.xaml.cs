using Mobile_Customer.ViewModels;
using ZXing.Net.Maui;

namespace Mobile_Customer.Views;

/// <summary>
/// Store Details page with tabbed QR Menu and Place Order forms
/// </summary>
public partial class StoreDetailsPage : ContentPage
{
    /// <summary>
    /// Code-behind only forwards taps to the bound StoreDetailsViewModel; if BindingContext is
    /// anything else, every handler does nothing.
    /// </summary>
    public StoreDetailsPage()
    {
        InitializeComponent();
    }

    #region Fulfillment Type Selection

    private void OnDeliveryClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            // The literal "Delivery" or "Pickup" is stored as-is, so any code comparing
            // FulfillmentType must use the same spelling.
            viewModel.FulfillmentType = "Delivery";
        }
    }

    private void OnPickupClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            viewModel.FulfillmentType = "Pickup";
        }
    }

    #endregion

    #region Cash Payment Methods

    private void OnCashOnDeliveryClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            // A disallowed tap leaves SelectedPaymentMethod unchanged, so the previous choice
            // stays selected alongside the error text.
            if (viewModel.AcceptsCash)
            {
                // Select the cash option for this order
                viewModel.SelectedPaymentMethod = "CashOnDelivery";
            }
            else
            {
                viewModel.ErrorMessage = "Cash on Delivery is not available for this store.";
            }
        }
    }

    private void OnPayAtStoreClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            // Pay at Store is gated by the same AcceptsCash flag as Cash on Delivery; there is no
            // separate pickup-cash flag.
            if (viewModel.AcceptsCash)
            {
                // Select the cash option for this order
                viewModel.SelectedPaymentMethod = "PayAtStore";
            }
            else
            {
                viewModel.ErrorMessage = "Pay at Store is not available for this store.";
            }
        }
    }

    #endregion

    #region Card Payment Methods

    private void OnMadaClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            if (viewModel.AcceptsMada)
            {
                viewModel.SelectedPaymentMethod = "Mada";
            }
            else
            {
                viewModel.ErrorMessage = "Mada is not available for this store.";
            }
        }
    }

    private void OnVisaClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            if (viewModel.AcceptsVisa)
            {
                viewModel.SelectedPaymentMethod = "Visa";
            }
            else
            {
                viewModel.ErrorMessage = "Visa is not available for this store.";
            }
        }
    }

    private void OnStcPayClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            if (viewModel.AcceptsStcPay)
            {
                // The stored value is "STCPay", which differs in casing and spacing from the label
                // "STC Pay" shown in the error message.
                viewModel.SelectedPaymentMethod = "STCPay";
            }
            else
            {
                viewModel.ErrorMessage = "STC Pay is not available for this store.";
            }
        }
    }

    #endregion
}
