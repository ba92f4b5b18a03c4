/*
 * Loads a store and its services when the route sets storeId, and holds the customer's choices for
 * an order there. Setting StoreId starts the load without awaiting it. The loaded store fills
 * Store, whose change refreshes the four payment flags, and the services replace the Services list
 * as selectable items. FulfillmentType drives IsDelivery and IsPickup, and SetPickupTime records
 * the pickup popup's answers.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Models;
using Mobile_Core.Services;
using Mobile_Customer.Models;

namespace Mobile_Customer.ViewModels;

/// <summary>
/// The store opened by the route's storeId, with the customer's choices for the order.
/// </summary>
[QueryProperty(nameof(StoreId), "storeId")]
public partial class StoreDetailsViewModel : ObservableObject
{
    private readonly ILocalizationService _localizationService;

    public IJalvovioApiClient Api { get; }

    [ObservableProperty]
    private int storeId;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AcceptsCash), nameof(AcceptsMada), nameof(AcceptsVisa), nameof(AcceptsStcPay))]
    private StoreDto? store;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsDelivery), nameof(IsPickup))]
    private string? fulfillmentType;

    [ObservableProperty]
    private string? selectedPaymentMethod;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private bool isGift;

    [ObservableProperty]
    private DateTime? pickupTime;

    /// <summary>
    /// Set only through SetPickupTime, together with PickupTime.
    /// </summary>
    public bool NotifyWeb { get; private set; }
    public bool EmailReminder { get; private set; }
    public string? PickupNote { get; private set; }

    public ObservableCollection<SelectableService> Services { get; } = new();

    public ObservableCollection<QuickOrderCity> QuickOrderCities { get; } = new();

    /// <summary>
    /// An exact, case-sensitive match: any other value, including null, makes both flags false.
    /// </summary>
    public bool IsDelivery => FulfillmentType == "Delivery";
    public bool IsPickup => FulfillmentType == "Pickup";

    public bool AcceptsCash => Accepts(AppConstants.PaymentMethods.Cash);
    public bool AcceptsMada => Accepts(AppConstants.PaymentMethods.Mada);
    public bool AcceptsVisa => Accepts(AppConstants.PaymentMethods.CreditCard);
    public bool AcceptsStcPay => Accepts(AppConstants.PaymentMethods.StcPay);

    public StoreDetailsViewModel(IJalvovioApiClient api, ILocalizationService localizationService)
    {
        Api = api;
        _localizationService = localizationService;
    }

    public void SetPickupTime(DateTime selectedTime, bool notifyWeb, bool emailReminder, string? note)
    {
        PickupTime = selectedTime;
        NotifyWeb = notifyWeb;
        EmailReminder = emailReminder;
        PickupNote = note;
    }

    /// <summary>
    /// False when no store is loaded or the store lists no payment methods.
    /// </summary>
    private bool Accepts(string paymentMethod) => Store?.AcceptedPaymentMethods?.Contains(paymentMethod) == true;

    /// <summary>
    /// The load runs without being awaited; its exceptions are caught inside LoadStoreAsync and
    /// shown through ErrorMessage.
    /// </summary>
    partial void OnStoreIdChanged(int value) => _ = LoadStoreAsync(value);

    private async Task LoadStoreAsync(int id)
    {
        ErrorMessage = null;
        try
        {
            var storeResponse = await Api.GetStoreByIdAsync(id);
            var servicesResponse = await Api.GetStoreServicesAsync(id);
            // A failed store response leaves Store and Services as they were and only sets the
            // error text.
            if (!storeResponse.IsSuccessStatusCode || storeResponse.Content is null)
            {
                ErrorMessage = _localizationService.GetString("FailedToLoadStore");
                return;
            }

            Store = storeResponse.Content;
            Services.Clear();
            // A services response without content counts as an empty list, so the store still
            // shows, with no services.
            foreach (var service in servicesResponse.Content ?? new List<ServiceDto>())
            {
                Services.Add(new SelectableService(service));
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = _localizationService.GetString("ErrorOccurred", ex.Message);
        }
    }
}
