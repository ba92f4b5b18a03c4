using ZXing.Net.Maui;
using Mobile_Customer.ViewModels;
using Mobile_Customer.Views.Orders;
using Mobile_Customer.Services;
using CommunityToolkit.Maui.Views;
using System.Linq;
using System.Collections.ObjectModel;
using Mobile_Core.Models;

namespace Mobile_Customer.Views
{
    public partial class StoreDetailsPage : ContentPage
    {
        private decimal _totalAmount = 0;
        public StoreDetailsPage()
        {
            // The cart list and its template are set up before UpdateCart so the count label reads
            // zero items on first show.
            InitializeComponent();
            BindingContext = new StoreDetailsViewModel();
            CartItemsList.ItemTemplate = CreateCartItemTemplate();
            CartItemsList.ItemsSource = _cartItems;
            UpdateCart();
        }

        private async void OnAddToCartClicked(object sender, EventArgs e)
        {
            // Adding an item only moves focus to the name field; nothing is added to the cart
            // here.
            if (ItemNameEntry != null) ItemNameEntry.Focus();
        }

        private void OnRemoveItemClicked(object sender, EventArgs e)
        {
            if (sender is Button btn && btn.CommandParameter is OrderItemCreateDto item)
            {
                _cartItems.Remove(item);
                UpdateCart();
            }
        }

        private async void OnReviewOrderClicked(object sender, EventArgs e)
        {
            if (!_cartItems.Any())
            {
                await DisplayAlert("Empty Cart", "Please add items to your cart first.", "OK");
                return;
            }

            var vm = (StoreDetailsViewModel)BindingContext;

            // Clean items
            foreach (var item in _cartItems)
            {
                // Null names and units become empty strings, and units are lower-cased so "KG" and
                // "kg" reach the server alike.
                item.ItemName = item.ItemName?.Trim() ?? "";
                item.UnitOfMeasure = item.UnitOfMeasure?.Trim()?.ToLower() ?? "";
            }

            // TotalAmount and GrandTotal both take _totalAmount, which nothing on this page
            // changes from zero.
            var order = new OrderCreateDto
            {
                StoreId = vm.Store.Id,
                TotalAmount = (decimal)_totalAmount,
                GrandTotal = (decimal)_totalAmount,
                OrderType = "quick",
                Status = "pending",
                Items = _cartItems.ToList()
            };

            try
            {
                // Throws if the store has no delivery settings id; the catch below swallows that
                // along with any API failure, so review still proceeds.
                var setting = await ((StoreDetailsViewModel)BindingContext).Api.GetDeliverySettingAsync(vm.Store.DeliverySettingsId!.Value);
                if (setting != null)
                {
                    await DisplayAlert("Delivery Requirements", $"Minimum order: Rs. {setting.MinimumOrderValue}, Max quantity: {setting.MaximumOrderQuantity}", "OK");
                }
            }
            catch { }

            // Navigation happens whether or not the delivery limits were shown; the dialog is
            // informational and never blocks the order.
            await Navigation.PushAsync(new OrderConfirmationPage(order, vm.Store.StoreName ?? "Store"));
        }

        private readonly ObservableCollection<OrderItemCreateDto> _cartItems = new();

        /// <summary>
        /// Only the count is refreshed; edits to item fields reach the rows through their bindings.
        /// </summary>
        private void UpdateCart()
        {
            CartCountLabel.Text = $"{_cartItems.Count} items";
        }

        /// <summary>
        /// Builds each cart row in code: name, quantity and unit are edited two-way straight on the
        /// item object.
        /// </summary>
        private DataTemplate CreateCartItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var nameEntry = new Entry { Placeholder = "Item name" };
                nameEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.ItemName), BindingMode.TwoWay);

                var quantityEntry = new Entry { Placeholder = "Qty", Keyboard = Keyboard.Numeric };
                quantityEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.Quantity), BindingMode.TwoWay);

                var unitEntry = new Entry { Placeholder = "Unit" };
                unitEntry.SetBinding(Entry.TextProperty, nameof(OrderItemCreateDto.UnitOfMeasure), BindingMode.TwoWay);

                var unitLabel = new Label { VerticalOptions = LayoutOptions.Center };
                unitLabel.SetBinding(Label.TextProperty, nameof(OrderItemCreateDto.UnitOfMeasure));

                var removeButton = new Button { Text = "Remove" };
                // Binding to "." passes the row's item itself, which OnRemoveItemClicked removes
                // by reference.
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
            if (string.IsNullOrEmpty(result)) return;

            // Optimistically update UI before server sync to handle mock stubs
            int tempId = -Random.Shared.Next(1000, 9999);
            // A negative id keeps this placeholder apart from server ids; Next(1000, 9999) gives a
            // value from -9998 to -1000.
            var tempQCity = new QuickOrderCity { id = tempId, orderId = 0, imageUrl = result, status = "pending", itemCount = 0 };
            ((StoreDetailsViewModel)BindingContext).QuickOrderCities.Add(tempQCity);

            try
            {
                var vm = (StoreDetailsViewModel)BindingContext;
                // The result is not used; only whether the call throws decides if the placeholder
                // is swapped.
                var uploadedCity = await vm.Api.GetQuickOrderAsync(1); // Mock ID for demo to create city

                // Replace temp entry with "real" one (mocked for now)
                var realObj = new QuickOrderCity { id = tempId - 1, orderId = 1, imageUrl = result, status = "confirmed", itemCount = 0 };
                // The entry is looked up again because the list may have changed during the await;
                // if it is gone, nothing is replaced.
                var idx = vm.QuickOrderCities.IndexOf(tempQCity);
                if (idx >= 0) vm.QuickOrderCities[idx] = realObj;
            }
            catch { }
        }

        private async void OnAlarmClicked(object sender, EventArgs e)
        {
            // Assumes the handler is attached only to a Frame whose binding context is a
            // QuickOrderCity; any other sender throws an invalid cast.
            var frame = (Frame)sender;
            var qCity = (QuickOrderCity)frame.BindingContext;
            bool accept = await DisplayAlert("Alarm To Courier", $"Would you like to alert the nearest couriers for this order?", "Yes", "No");
            if (!accept) return;

            try
            {
                await ((StoreDetailsViewModel)BindingContext).Api.AlarmQuickOrderAsync(qCity.orderId);
                await DisplayAlert("Success", "Courier notified!", "OK");
            }
            catch (Exception ex)
            {
                // A failed alarm is retried once; if the retry fails too, the user still sees a
                // message instead of an error.
                try
                {
                    var resp = await ((StoreDetailsViewModel)BindingContext).Api.AlarmQuickOrderAsync(qCity.orderId);
                    if (resp != null)
                    {
                        await DisplayAlert("Notified", "Alarm sent to couriers!", "OK");
                    }
                }
                catch
                {
                    await DisplayAlert("Alarm", "Notification simulated (API pending)", "OK");
                }
            }
        }

    }
}
