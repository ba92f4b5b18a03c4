/*
 * Backs a store page where the customer picks delivery or pickup, picks a payment method the store
 * accepts, chooses services from a list, and builds a free-text cart before moving on to order
 * confirmation. Fulfillment, payment and pickup-time choices are written onto the
 * StoreDetailsViewModel held as BindingContext. Cart rows live in a page-owned
 * ObservableCollection that the cart list displays and that UpdateCart mirrors in the count label.
 * Reviewing the order trims the rows, packs them with the view model's choices into an
 * OrderCreateDto, may show delivery limits from the API, and then pushes the confirmation page. A
 * photo popup and a courier alarm work on the view model's quick-order list through the same API
 * object.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Models;
using Mobile_Core.Services;
using Mobile_Customer.Models;
using Mobile_Customer.ViewModels;
using Mobile_Customer.Views.Orders;
using System.Collections.ObjectModel;
using System.Linq;

namespace Mobile_Customer.Views;

/// <summary>
/// Store Details page with tabbed QR Menu and Place Order forms
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StoreDetailsPage : ContentPage
{
    /// <summary>
    /// The cart list's source is set once to the page-owned collection, so later Add, Remove and
    /// index replacements show up without reassigning ItemsSource. The field initializer has
    /// already run here, so _cartItems is not null.
    /// </summary>
    public StoreDetailsPage(StoreDetailsViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        ServicesList.ItemTemplate = CreateServiceItemTemplate();
        CartItemsList.ItemTemplate = CreateCartItemTemplate();
        CartItemsList.ItemsSource = _cartItems;
        // Seeds the count label with 0, since the collection starts empty.
        UpdateCart();
    }

    #region Fulfillment Type Selection

    private void OnDeliveryClicked(object sender, EventArgs e)
    {
        if (BindingContext is StoreDetailsViewModel viewModel)
        {
            // Stored as plain strings; OnReviewOrderClicked passes this value unchanged into the
            // order, so these two spellings are the ones the order carries.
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
            // Both cash options share the AcceptsCash flag. When it is false, the earlier
            // SelectedPaymentMethod stays as it was and only the error text changes.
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
            // Each card handler follows the cash pattern: the store flag gates the selection, and
            // a refused choice leaves the previous method in place while setting ErrorMessage.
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
                viewModel.SelectedPaymentMethod = "STCPay";
            }
            else
            {
                viewModel.ErrorMessage = "STC Pay is not available for this store.";
            }
        }
    }

    #endregion

    /// <summary>
    /// Each realized row gets its own Border, labels and triggers, all bound to a SelectableService
    /// as the item context.
    /// </summary>
    private static DataTemplate CreateServiceItemTemplate() => new DataTemplate(() =>
    {
        var border = new Border
        {
            Padding = new Thickness(12),
            StrokeThickness = 1,
            Stroke = new SolidColorBrush(Colors.LightGray)
        };
        // While IsSelected is true, this trigger turns the outline blue and the next one tints the
        // background. When it turns false, the setters revert to the Border's own LightGray stroke
        // and default background.
        border.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
            Value = true,
            Setters = { new Setter { Property = Border.StrokeProperty, Value = new SolidColorBrush(Colors.DodgerBlue) } }
        });
        border.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
            Value = true,
            Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.AliceBlue } }
        });

        var nameLabel = new Label { FontAttributes = FontAttributes.Bold };
        nameLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.Name);

        var descriptionLabel = new Label { FontSize = 12 };
        descriptionLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.Description);
        // Hides the description line when it is null or empty, so the card keeps no blank row.
        descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, static (SelectableService s) => s.Description,
            converter: new IsStringNotNullOrEmptyConverter());

        var durationLabel = new Label { FontSize = 12 };
        durationLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.DefaultDurationMinutes,
            stringFormat: "{0} min");

        var priceLabel = new Label { FontSize = 12 };
        // {0:C} formats with the current culture's currency symbol and decimals, so 25 shows as
        // $25.00 under en-US.
        priceLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.BasePrice,
            stringFormat: "{0:C}");
        // The price label is hidden when BasePrice is null, leaving only the duration in that
        // line.
        priceLabel.SetBinding(VisualElement.IsVisibleProperty, static (SelectableService s) => s.BasePrice,
            converter: new IsNotNullConverter());

        var checkBox = new CheckBox { VerticalOptions = LayoutOptions.Center };
        // The two-way binding is how a tap on the box writes IsSelected back to the service item,
        // which in turn fires the border and checkbox triggers.
        checkBox.SetBinding(CheckBox.IsCheckedProperty, static (SelectableService s) => s.IsSelected, BindingMode.TwoWay);
        checkBox.Triggers.Add(new DataTrigger(typeof(CheckBox))
        {
            Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
            Value = true,
            Setters = { new Setter { Property = CheckBox.ColorProperty, Value = Colors.DodgerBlue } }
        });

        var details = new VerticalStackLayout
        {
            Spacing = 2,
            Children =
            {
                nameLabel,
                descriptionLabel,
                new HorizontalStackLayout { Spacing = 8, Children = { durationLabel, priceLabel } }
            }
        };

        // The star column gives the text all remaining width, and the auto column sizes to the
        // checkbox at the right.
        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };
        grid.Add(details, 0, 0);
        grid.Add(checkBox, 1, 0);

        border.Content = grid;
        return border;
    });

    /// <summary>
    /// Opens the Packet-Pickup-Time modal. When the user picks a
    /// time, we store it on the VM and ask them to continue with
    /// the cart. If they cancel we stay on the page.
    /// </summary>
    private async void OnPickupTimePickerClicked(object sender, System.EventArgs e)
    {
        try
        {
            // Returns quietly when no StoreDetailsViewModel is attached.
            var vm = BindingContext as StoreDetailsViewModel;
            if (vm is null) return;

            // Evaluates to false whenever any link in the chain is missing, so the alert falls
            // back to English. Only a culture whose two-letter code is tr selects the Turkish
            // texts.
            bool tr = Application.Current?.Handler?.MauiContext?.Services.GetService<ILocalizationService>()?.CurrentCulture.TwoLetterISOLanguageName == "tr";

            // Build a small list of one-hour slots covering the
            // next three days so the popup is useful even when
            // the user is not at the store yet.
            var slots = new System.Collections.Generic.List<Mobile_Core.Models.StoreAvailableSlotDto>();
            // The first slot starts at 10:00 if the current time is before ten, otherwise at the
            // next whole hour. At 14:37 TotalHours is about 14.6, floored to 14 plus 1, giving
            // 15:00. At 23:30 it gives 24, which lands on midnight of the next day.
            var start = System.DateTime.Today
                .AddHours(System.DateTime.Now.TimeOfDay.TotalHours < 10 ? 10 : System.Math.Floor(System.DateTime.Now.TimeOfDay.TotalHours) + 1);
            // Three days of twelve one-hour slots give 36 entries, all marked available. From a
            // 15:00 start, the last slot of each day runs from 02:00 to 03:00 the following
            // morning.
            for (int d = 0; d < 3; d++)
            {
                for (int h = 0; h < 12; h++)
                {
                    slots.Add(new Mobile_Core.Models.StoreAvailableSlotDto(
                        StartTime: start.AddDays(d).AddHours(h),
                        EndTime: start.AddDays(d).AddHours(h + 1),
                        IsAvailable: true,
                        AvailableProviderCount: null));
                }
            }

            var popup = new PickupTimePopup(slots, vm.IsGift);
            // The cast yields null when the popup is dismissed or returns anything other than a
            // PickupTimeResult, and then nothing is saved.
            var result = await this.ShowPopupAsync(popup) as PickupTimeResult;

            if (result is not null)
            {
                vm.SetPickupTime(
                    result.SelectedTime,
                    result.NotifyWeb,
                    result.EmailReminder,
                    result.Note);
                await DisplayAlert(
                    tr ? "Bilgi" : "Info",
                    tr
                        ? $"Seçtiğiniz zaman {result.SelectedTime:dddd, d MMM HH:mm} olarak kaydedildi. Sepeti şimdi tamamlayın."
                        : $"Picked-up time {result.SelectedTime:dddd, d MMM HH:mm} saved. Please continue with cart now.",
                    "OK");
            }
        }
        catch (System.Exception ex)
        {
            // Any exception from building the slots, showing the popup or saving the time lands
            // here and is shown with its message, rather than escaping the async void handler.
            Infrastructure.UI.AppAlert.ShowError(this, "Packet pickup time", ex.Message);
        }
    }

    private void OnAddToCartClicked(object sender, EventArgs e)
    {
        // The typed name becomes a cart row of one piece; quantity and unit are edited on the row.
        if (!string.IsNullOrWhiteSpace(ItemNameEntry.Text))
        {
            // The trimmed text becomes the item name with quantity 1, so "  Rice " becomes a Rice
            // row of 1.
            _cartItems.Add(new OrderItemCreateDto(ItemNameEntry.Text.Trim(), 1));
            ItemNameEntry.Text = string.Empty;
            UpdateCart();
        }
        // Focus returns to the entry whether or not a row was added, so the next item can be typed
        // at once.
        if (ItemNameEntry != null) ItemNameEntry.Focus();
    }

    private void OnRemoveItemClicked(object sender, EventArgs e)
    {
        // The row's item arrives through the button's CommandParameter, which the cart template
        // binds to the row's whole data object.
        if (sender is Button btn && btn.CommandParameter is OrderItemCreateDto item)
        {
            _cartItems.Remove(item);
            UpdateCart();
        }
    }

    private async void OnReviewOrderClicked(object sender, EventArgs e)
    {
        // Stops before any API call or navigation when the cart has no rows.
        if (!_cartItems.Any())
        {
            await DisplayAlert("Empty Cart", "Please add items to your cart first.", "OK");
            return;
        }

        var vm = (StoreDetailsViewModel)BindingContext;

        // Clean items
        for (var i = 0; i < _cartItems.Count; i++)
        {
            var item = _cartItems[i];
            // Each row is replaced by a copy with a trimmed name and a trimmed, lower-case unit,
            // and nulls become empty strings. For example, " Rice " with " KG " becomes "Rice"
            // with "kg". Assigning by index replaces the row in the observable collection, so the
            // list redraws with the cleaned values.
            _cartItems[i] = item with
            {
                ItemName = item.ItemName?.Trim() ?? "",
                UnitOfMeasure = item.UnitOfMeasure?.Trim()?.ToLower() ?? ""
            };
        }

        // ToList copies the cleaned rows, so later additions or removals in the cart do not reach
        // this order. AddressId stays null, and the fulfillment and payment values come straight
        // from the view model.
        var order = new OrderCreateDto(
            StoreId: vm.Store.Id,
            AddressId: null,
            FulfillmentType: vm.FulfillmentType!,
            Items: _cartItems.ToList(),
            IntendedPaymentMethod: vm.SelectedPaymentMethod);

        try
        {
            // Any exception here is swallowed by the empty catch, including one from reading Value
            // on an absent DeliverySettingsId. The confirmation page therefore opens whether or
            // not the limits were shown.
            var setting = await vm.Api.GetDeliverySettingAsync(vm.Store.DeliverySettingsId!.Value);
            if (setting != null)
            {
                await DisplayAlert("Delivery Requirements", $"Minimum order: Rs. {setting.MinimumOrderValue}, Max quantity: {setting.MaximumOrderQuantity}", "OK");
            }
        }
        catch { }

        // Falls back to the name "Store" when the store has none.
        await Navigation.PushAsync(new OrderConfirmationPage(order, vm.Store.StoreName ?? "Store"));
    }

    private readonly ObservableCollection<OrderItemCreateDto> _cartItems = new();

    private void UpdateCart()
    {
        // Called after each cart change made on this page. It counts rows, not quantities, so a
        // single row with quantity 5 counts as one.
        CartCountLabel.Text = $"{_cartItems.Count} items";
    }

    private DataTemplate CreateCartItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var nameEntry = new Entry { Placeholder = "Item name" };
            // The bindings use property-name paths resolved against each row's item at runtime,
            // and TwoWay lets edits flow back to that item.
            nameEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.ItemName), BindingMode.TwoWay);

            var quantityEntry = new Entry { Placeholder = "Qty", Keyboard = Keyboard.Numeric };
            // The numeric keyboard steers input toward digits; the entry text is bound to
            // Quantity.
            quantityEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.Quantity), BindingMode.TwoWay);

            var unitEntry = new Entry { Placeholder = "Unit" };
            unitEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.UnitOfMeasure), BindingMode.TwoWay);

            var unitLabel = new Label { VerticalOptions = LayoutOptions.Center };
            // Shows the same unit value as the entry beside it.
            unitLabel.SetBinding(Label.TextProperty, nameof(OrderItemCreateDto.UnitOfMeasure));

            var removeButton = new Button { Text = "Remove" };
            // Binding the parameter to "." hands the row's own item to OnRemoveItemClicked, which
            // takes it out of the cart.
            removeButton.SetBinding(Button.CommandParameterProperty, ".");
            removeButton.Clicked += OnRemoveItemClicked;

            var grid = new Grid
            {
                Padding = new Thickness(8, 4),
                ColumnSpacing = 8,
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(70)),
                    new ColumnDefinition(new GridLength(70)),
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Auto)
                }
            };
            // From the left, the columns are: the name taking the spare width, quantity and unit
            // at 70 units each, then the unit label and the remove button sized to their content.
            grid.Add(nameEntry, 0);
            grid.Add(quantityEntry, 1);
            grid.Add(unitEntry, 2);
            grid.Add(unitLabel, 3);
            grid.Add(removeButton, 4);
            return grid;
        });
    }

    private async void OnTakePhotoClicked(object sender, EventArgs e)
    {
        var popup = new CameraScanPopup();
        var result = await this.ShowPopupAsync(popup) as string;
        // A dismissed popup or an empty result adds nothing.
        if (string.IsNullOrEmpty(result)) return;

        // Optimistically update UI before server sync to handle mock stubs
        int tempId = -Random.Shared.Next(1000, 9999);
        // The placeholder goes into the list before the API call, with a negative id between -9998
        // and -1000 and status pending.
        var tempQCity = new QuickOrderCity { id = tempId, orderId = 0, imageUrl = result, status = "pending", itemCount = 0 };
        ((StoreDetailsViewModel)BindingContext).QuickOrderCities.Add(tempQCity);

        try
        {
            var vm = (StoreDetailsViewModel)BindingContext;
            // The result is not used; only whether the call throws decides if the placeholder
            // is swapped or taken off with an error.
            var uploadedCity = await vm.Api.GetQuickOrderAsync(1); // Mock ID for demo to create city

            // Replace temp entry with "real" one (mocked for now)
            var realObj = new QuickOrderCity { id = tempId - 1, orderId = 1, imageUrl = result, status = "confirmed", itemCount = 0 };
            // If the placeholder has already left the list, IndexOf returns -1 and nothing is
            // replaced.
            var idx = vm.QuickOrderCities.IndexOf(tempQCity);
            if (idx >= 0) vm.QuickOrderCities[idx] = realObj;
        }
        catch (Exception ex)
        {
            ((StoreDetailsViewModel)BindingContext).QuickOrderCities.Remove(tempQCity);
            // Runs after the placeholder has been taken back out of the list, so the row never
            // outlives a failed call.
            Infrastructure.UI.AppAlert.ShowError(this, "Quick order", ex.Message);
        }
    }

    private async void OnAlarmClicked(object sender, EventArgs e)
    {
        // Reads its QuickOrderCity from the BindingContext of the Frame that raised the event. It
        // must therefore be attached to a Frame inside a row bound to a QuickOrderCity; any other
        // sender makes the cast throw.
        var frame = (Frame)sender;
        var qCity = (QuickOrderCity)frame.BindingContext;
        bool accept = await DisplayAlert("Alarm To Courier", $"Would you like to alert the nearest couriers for this order?", "Yes", "No");
        // Nothing is sent when the user answers No.
        if (!accept) return;

        try
        {
            await ((StoreDetailsViewModel)BindingContext).Api.AlarmQuickOrderAsync(qCity.orderId);
            await DisplayAlert("Success", "Courier notified!", "OK");
        }
        catch (Exception ex)
        {
            // A failed alarm is retried once; if the retry fails too, the user sees its error.
            try
            {
                var resp = await ((StoreDetailsViewModel)BindingContext).Api.AlarmQuickOrderAsync(qCity.orderId);
                // On the retry, the success alert appears only for a non-null response. A null one
                // ends the handler without any message.
                if (resp != null)
                {
                    await DisplayAlert("Notified", "Alarm sent to couriers!", "OK");
                }
            }
            catch (Exception retryEx)
            {
                await DisplayAlert("Alarm", $"Couriers were not alerted: {retryEx.Message}", "OK");
            }
        }
    }
}
