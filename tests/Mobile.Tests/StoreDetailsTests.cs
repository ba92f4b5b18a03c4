/*
 * Tests the store details page for store 1: its services, fulfilment and payment choices, the
 * pickup-time popup, cart editing and order confirmation, and the quick-order photo flow with its
 * courier alarm. OpenStore navigates with the storeId query, renders the screen and returns the
 * page's view model. Assertions can therefore check both the rendered text and the bound
 * properties. Tests that create orders or raise alarms sign in first. Each alert is answered
 * through Phone.Answer before the next step, so a later Show sees the page rather than a stale
 * alert.
 */
using System.Text.RegularExpressions;
using Mobile_Customer.ViewModels;
using Phone;

namespace Mobile.Tests;

[Collection("app")]
public class StoreDetailsTests(AppFixture app)
{
    private StoreDetailsViewModel OpenStore()
    {
        app.Open("//MainPage/FeedbackPage/StoreDetailsPage?storeId=1");
        app.Show();
        // The binding context is read inside Ui.Invoke so the page is touched on the phone's UI
        // thread. The cast expects the store page just opened to be current.
        return app.Phone.Ui.Invoke(() => (StoreDetailsViewModel)app.Phone.CurrentPage.BindingContext);
    }

    [Fact]
    public void Store_ShowsItsServices_AndTakesOnlyThePaymentsItAccepts()
    {
        var store = OpenStore();
        var screen = app.Show();
        Assert.Contains("Corner Grocery", screen);
        Assert.Contains("Home delivery", screen);
        Assert.Contains("Gift wrapping", screen);

        app.Tap("Pickup");
        Assert.Equal("Pickup", store.FulfillmentType);
        Assert.Contains("(Pickup) {background #EEF2FF, border #6366F1}", app.Show());

        app.Tap("Mada");
        app.Tap("Visa");
        Assert.Equal("Mada", store.SelectedPaymentMethod);
        // Mada stays selected after Visa is refused, so a method the store does not accept leaves
        // the earlier choice in place.
        Assert.Contains("Visa is not available for this store.", app.Show());

        app.Check(after: "Gift wrapping");
        // The check box after "Gift wrapping" selects only that service, and the first service
        // stays unselected.
        Assert.Equal(new[] { false, true }, store.Services.Select(s => s.IsSelected));
    }

    [Fact]
    public void PickupTime_ChosenSlotIsSaved_DismissedPopupSavesNothing()
    {
        var store = OpenStore();
        app.Tap("Pickup time");
        Assert.Contains("Choose a pickup time", app.Show());
        // Going back closes the popup without a choice, so no pickup time is saved and no alert is
        // left open.
        app.Phone.Back();
        Assert.Null(store.PickupTime);
        Assert.Null(app.Phone.Alert);

        app.Tap("Pickup time");
        app.Type("Note for the store", "Ring twice");
        app.Check(after: "Ring twice");
        // Takes the first slot label shown in parentheses: a three-letter day, the day number, a
        // three-letter month and an HH:mm time. This is the same pattern as the format compared
        // below.
        var slot = Regex.Match(app.Show(), @"\((\w{3} \d+ \w{3} \d\d:\d\d)\)").Groups[1].Value;
        app.Tap(slot);

        Assert.Equal(slot, store.PickupTime?.ToString("ddd d MMM HH:mm"));
        // The check box after the note turns on web notification, the email reminder stays off,
        // and the note text is kept.
        Assert.Equal((true, false, "Ring twice"), (store.NotifyWeb, store.EmailReminder, store.PickupNote));
        Assert.StartsWith("Info: Picked-up time", app.Phone.Alerts.Last());
        app.Phone.Answer(true);
    }

    [Fact]
    public void Cart_ItemsAreEditedAndRemoved_ThenTheConfirmedOrderReachesTheServer()
    {
        app.SignIn();
        OpenStore();
        app.Tap("Delivery");
        app.Tap("Cash on Delivery");
        app.Tap("Review order");
        // Reviewing with no items shows the Empty Cart alert instead of the order summary.
        Assert.Contains("ALERT Empty Cart", app.Show());
        app.Phone.Answer(true);

        app.Type("Item name", "Milk");
        app.Tap("Add to cart");
        app.Type("Item name", "Rice");
        app.Tap("Add to cart");
        Assert.Contains("2 items", app.Show());
        app.Type("Milk", "Fresh milk");
        app.Type("1", "2", after: "Fresh milk");
        // " KG " reaches the server as "kg", so the unit is trimmed and lower-cased before the
        // order is sent.
        app.Type("pc", " KG ", after: "Fresh milk");
        app.Tap("Remove", after: "Rice");
        Assert.Contains("1 items", app.Show());

        app.Tap("Review order");
        // Review first shows the store's delivery requirements as an alert. The confirm step
        // appears only after that alert is answered.
        Assert.Contains("ALERT Delivery Requirements: Minimum order: Rs. 30, Max quantity: 50", app.Show());
        app.Phone.Answer(true);
        Assert.Contains("Confirm order", app.Show());
        app.Tap("Confirm order");
        app.Phone.Answer(true);

        var order = app.State.Orders.Values.Single(o => o.Items.Any(i => i.ItemName == "Fresh milk"));
        // Cash on Delivery is sent as CashOnDelivery, and the removed Rice row is absent, leaving
        // one item.
        Assert.Equal(("Delivery", "CashOnDelivery", 1), (order.FulfillmentType, order.IntendedPaymentMethod, order.Items.Count));
        Assert.Equal((2.0, "kg"), (order.Items[0].Quantity, order.Items[0].UnitOfMeasure));
        // A non-zero CustomerId shows the order was tied to the signed-in user.
        Assert.NotEqual(0, order.CustomerId);
    }

    [Fact]
    public void QuickOrder_PhotoRowIsConfirmedByTheServer_AndItsAlarmReachesCouriers_OrShowsWhyNot()
    {
        app.SignIn();
        var store = OpenStore();
        var photo = Path.GetTempFileName();
        app.Tap("Take photo");
        app.Tap("Take photo");
        // Camera.Take completes the pending capture with the temp file path, and that path becomes
        // the row's imageUrl.
        app.Phone.Run(() => PhoneDevice.Camera.Take(photo));

        // The server returns exactly one quick-order row, order 1, already confirmed.
        var row = Assert.Single(store.QuickOrderCities);
        Assert.Equal((1, "confirmed", photo), (row.orderId, row.status, row.imageUrl));

        // Tapping the row asks for confirmation first. Answering yes alarms couriers and records
        // order 1 in CourierAlarms.
        app.Tap("tappable");
        Assert.Contains("ALERT Alarm To Courier", app.Show());
        app.Phone.Answer(true);
        Assert.Equal("Success: Courier notified!", app.Phone.Alerts.Last());
        app.Phone.Answer(true);
        Assert.Contains(1, app.State.CourierAlarms);

        // After sign-out the alarm request fails, and the alert gives the reason instead of a
        // success message.
        app.SignOut();
        app.Tap("tappable");
        app.Phone.Answer(true);
        Assert.StartsWith("Alarm: Couriers were not alerted: ", app.Phone.Alerts.Last());
        app.Phone.Answer(true);
    }
}
