/*
 * Declares the backend's HTTP surface as a Refit interface. Refit generates the implementation at
 * runtime: each verb attribute and route template becomes a request, [Body] arguments become a
 * serialized JSON body, and [Query] arguments become query-string pairs. Most calls return
 * ApiResponse<T>, so a failing status comes back as a value whose status and error the caller must
 * check, not as an exception. Calls marked with the bare Bearer header rely on the Refit settings'
 * authorization header getter to supply the token. Calls without that attribute add no
 * Authorization header of their own.
 */
using Mobile_Core.Models;
using Refit;

namespace Mobile_Core.Api;

/// <summary>
/// Route placeholders such as {id} or {orderId} bind to the method parameter of the same name, so
/// renaming a parameter without renaming its placeholder breaks request building.
/// </summary>
public interface IJalvovioApiClient
{
    /// <summary>
    /// The body is deserialized as a bare object, so the useful part of a ping is the status
    /// carried by the ApiResponse.
    /// </summary>
    [Get("/ping")]
    Task<ApiResponse<object>> PingAsync();

    [Post("/auth/request-otp")]
    Task<ApiResponse<object>> RequestOtpAsync([Body] RequestOtpDto request);

    /// <summary>
    /// Login data arrives only from this call; the request step before it returns untyped content.
    /// </summary>
    [Post("/auth/verify-otp")]
    Task<ApiResponse<LoginResponseDto>> VerifyOtpAsync([Body] VerifyOtpDto request);

    [Post("/auth/store/login")]
    Task<ApiResponse<StoreLoginResponseDto>> StoreLoginAsync([Body] StoreLoginDto request);

    /// <summary>
    /// Unlike the anonymous store login above it, changing the password sends the bearer token.
    /// </summary>
    [Post("/auth/store/change-password")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ChangePasswordResponseDto>> ChangeStorePasswordAsync([Body] ChangePasswordDto request);

    /// <summary>
    /// Refresh and logout send no Bearer header from this interface, so the session is identified
    /// only by what their body DTOs carry.
    /// </summary>
    [Post("/auth/refresh")]
    Task<ApiResponse<RefreshTokenResponseDto>> RefreshTokenAsync([Body] RefreshTokenDto request);

    [Post("/auth/logout")]
    Task<ApiResponse<object>> LogoutAsync([Body] LogoutDto request);

    /// <summary>
    /// Takes no body, so the bearer token alone tells the server whose sessions to end.
    /// </summary>
    [Post("/auth/logout-all")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> LogoutAllAsync();

    [Post("/auth/store/register")]
    Task<ApiResponse<StoreRegisterResponseDto>> RegisterStoreAsync([Body] StoreRegisterDto request);

    [Post("/auth/store/verify-phone")]
    Task<ApiResponse<VerifyStorePhoneResponseDto>> VerifyStorePhoneAsync([Body] VerifyStorePhoneDto request);

    // Subscription endpoints
    [Get("/subscriptions/plans")]
    Task<ApiResponse<List<SubscriptionPlanDto>>> GetSubscriptionPlansAsync();

    [Get("/subscriptions/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<SubscriptionStatusDto>> GetMySubscriptionStatusAsync();

    [Get("/subscriptions/me/details")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<SubscriptionDto>> GetMySubscriptionDetailsAsync();

    [Post("/subscriptions/subscribe")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<SubscribeResponseDto>> SubscribeToPlanAsync([Body] SubscribeRequestDto request);

    [Post("/subscriptions/pay")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<PaymentResponseDto>> InitiatePaymentAsync([Body] InitiatePaymentDto request);

    [Get("/stores")]
    Task<ApiResponse<List<StoreDto>>> GetAllStoresAsync();

    /// <summary>
    /// The int id is formatted into the path, for example 42 gives /stores/42.
    /// </summary>
    [Get("/stores/{id}")]
    Task<ApiResponse<StoreDto>> GetStoreByIdAsync(int id);

    [Post("/stores")]
    Task<ApiResponse<StoreDto>> CreateStoreAsync([Body] StoreCreateDto request);

    [Put("/stores/{id}/geofence")]
    Task<ApiResponse<StoreDto>> UpdateStoreGeofenceAsync(int id, [Body] UpdateGeofenceDto request);

    /// <summary>
    /// The "me" routes take no id; the store is resolved from the bearer token, while the {id}
    /// variant above sends no token.
    /// </summary>
    [Put("/stores/me/geofence")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreDto>> UpdateMyStoreGeofenceAsync([Body] UpdateGeofenceDto request);

    /// <summary>
    /// Parameter names become query keys, so lat 24.7 and lng 46.7 give
    /// /stores/nearby?lat=24.7&amp;lng=46.7, with the number text produced by Refit's URL parameter
    /// formatter.
    /// </summary>
    [Get("/stores/nearby")]
    Task<ApiResponse<List<StoreDto>>> GetNearbyStoresAsync([Query] double lat, [Query] double lng);

    [Get("/stores/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreDto>> GetMyStoreAsync();

    /// <summary>
    /// Returns the unread-aware order shape, the same one GetMyOrdersAsync returns to customers.
    /// </summary>
    [Get("/stores/me/orders")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<OrderWithUnreadDto>>> GetMyStoreOrdersAsync();

    // Store Working Hours endpoints
    [Get("/stores/all-with-hours")]
    Task<ApiResponse<List<StoreWithHoursDto>>> GetAllStoresWithHoursAsync();

    /// <summary>
    /// Same query shape as GetNearbyStoresAsync, but each entry also carries working hours.
    /// </summary>
    [Get("/stores/nearby-with-hours")]
    Task<ApiResponse<List<StoreWithHoursDto>>> GetNearbyStoresWithHoursAsync([Query] double lat, [Query] double lng);

    [Get("/stores/{id}/working-hours")]
    Task<ApiResponse<StoreWorkingHoursResponseDto>> GetStoreWorkingHoursAsync(int id);

    [Get("/stores/me/working-hours")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreWorkingHoursResponseDto>> GetMyStoreWorkingHoursAsync();

    [Put("/stores/me/working-hours")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreWorkingHoursResponseDto>> UpdateMyStoreWorkingHoursAsync([Body] UpdateStoreWorkingHoursDto request);

    /// <summary>
    /// Returns StoreWithHoursDto, the same shape as the all-with-hours and nearby-with-hours lists,
    /// so one updated entry can replace its listed counterpart.
    /// </summary>
    [Put("/stores/me/profile")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreWithHoursDto>> UpdateMyStoreProfileAsync([Body] UpdateStoreProfileDto request);

    [Get("/neighborhoods")]
    Task<ApiResponse<List<NeighborhoodDto>>> GetAllNeighborhoodsAsync();

    [Post("/neighborhoods")]
    Task<ApiResponse<NeighborhoodDto>> CreateNeighborhoodAsync([Body] NeighborhoodCreateDto request);

    [Get("/addresses")]
    Task<ApiResponse<List<AddressDto>>> GetCustomerAddressesAsync();

    [Post("/addresses")]
    Task<ApiResponse<AddressDto>> CreateAddressAsync([Body] AddressCreateDto request);

    /// <summary>
    /// Unlike the calls above, these three throw an ApiException for an unsuccessful status.
    /// </summary>
    [Get("/delivery-settings/{id}")]
    Task<DeliverySettingDto> GetDeliverySettingAsync(int id);

    [Get("/quick-orders/{id}")]
    Task<QuickOrderCity> GetQuickOrderAsync(int id);

    /// <summary>
    /// The only one of these three exception-throwing calls that sends the bearer token; its body
    /// is read as an untyped object.
    /// </summary>
    [Post("/quick-orders/{id}/alarm")]
    [Headers("Authorization: Bearer")]
    Task<object> AlarmQuickOrderAsync(int id);

    [Post("/orders")]
    Task<ApiResponse<OrderDto>> CreateOrderAsync([Body] OrderCreateDto request);

    [Get("/orders")]
    Task<ApiResponse<List<OrderDto>>> GetAllOrdersAsync();

    /// <summary>
    /// Customer-side counterpart of GetMyStoreOrdersAsync, returning the same unread-aware element
    /// type.
    /// </summary>
    [Get("/orders/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<OrderWithUnreadDto>>> GetMyOrdersAsync();

    [Get("/orders/{id}")]
    Task<ApiResponse<OrderDto>> GetOrderByIdAsync(int id);

    [Put("/orders/{id}/status")]
    Task<ApiResponse<OrderDto>> UpdateOrderStatusAsync(int id, [Body] UpdateOrderStatusDto request);

    [Put("/orders/{id}/accept")]
    Task<ApiResponse<OrderDto>> AcceptOrderAsync(int id, [Body] AcceptOrderDto request);

    [Put("/orders/{id}/decline")]
    Task<ApiResponse<OrderDto>> DeclineOrderAsync(int id, [Body] DeclineOrderDto request);

    // Order Lock endpoints (for editing orders)
    [Post("/orders/{id}/lock")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> RequestOrderLockAsync(int id);

    /// <summary>
    /// Shares the route of RequestOrderLockAsync and differs only by using DELETE instead of POST.
    /// </summary>
    [Delete("/orders/{id}/lock")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> ReleaseOrderLockAsync(int id);

    [Post("/orders/{id}/items")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<OrderItemDto>> AddOrderItemAsync(int id, [Body] AddOrderItemDto request);

    /// <summary>
    /// Both ids go into the path, so orderId 7 and itemId 3 give PUT /orders/7/items/3.
    /// </summary>
    [Put("/orders/{orderId}/items/{itemId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<OrderItemDto>> UpdateOrderItemAsync(int orderId, int itemId, [Body] UpdateOrderItemDto request);

    [Delete("/orders/{orderId}/items/{itemId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> RemoveOrderItemAsync(int orderId, int itemId);

    /// <summary>
    /// Unlike most order actions, marking ready returns a dedicated result type rather than the
    /// updated OrderDto.
    /// </summary>
    [Post("/orders/{id}/ready")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<OrderReadyResultDto>> MarkOrderReadyAsync(int id, [Body] MarkReadyDto request);

    // Customer Quote Acceptance endpoints
    [Put("/orders/{id}/accept-quote")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<AcceptQuoteResultDto>> AcceptQuoteAsync(int id);

    /// <summary>
    /// Neither this call nor AcceptQuoteAsync takes a body, so the decision is carried by the path
    /// alone.
    /// </summary>
    [Put("/orders/{id}/reject-quote")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<RejectQuoteResultDto>> RejectQuoteAsync(int id);

    [Get("/orders/{orderId}/messages")]
    Task<ApiResponse<List<ChatMessageDto>>> GetOrderMessagesAsync(int orderId);

    [Post("/orders/{orderId}/messages")]
    Task<ApiResponse<ChatMessageDto>> SendMessageAsync(int orderId, [Body] SendMessageRequestDto request);

    /// <summary>
    /// Marking one message sends no bearer token, while marking all messages on the order does.
    /// </summary>
    [Put("/orders/{orderId}/messages/{messageId}/read")]
    Task<ApiResponse<object>> MarkMessageAsReadAsync(int orderId, int messageId);

    [Put("/orders/{orderId}/messages/mark-all-read")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> MarkAllMessagesAsReadAsync(int orderId);

    [Get("/bookings")]
    Task<ApiResponse<List<BookingDto>>> GetAllBookingsAsync();

    [Post("/bookings")]
    Task<ApiResponse<BookingDto>> CreateBookingAsync([Body] BookingCreateDto request);

    /// <summary>
    /// Same path as GetStoreBookingByIdAsync, but this call is anonymous and deserializes the
    /// response as BookingDto instead of StoreBookingDto.
    /// </summary>
    [Get("/bookings/{id}")]
    Task<ApiResponse<BookingDto>> GetBookingByIdAsync(int id);

    [Put("/bookings/{id}/status")]
    Task<ApiResponse<BookingDto>> UpdateBookingStatusAsync(int id, [Body] UpdateBookingStatusDto request);

    /// <summary>
    /// Overloaded by body type with the provider-side AcceptBookingAsync: passing an
    /// AcceptBookingDto sends PUT /bookings/{id}/accept, while passing an AcceptStoreBookingDto
    /// sends PUT /stores/me/bookings/{bookingId}/accept with the bearer token.
    /// </summary>
    [Put("/bookings/{id}/accept")]
    Task<ApiResponse<BookingDto>> AcceptBookingAsync(int id, [Body] AcceptBookingDto request);

    /// <summary>
    /// Overloaded the same way as AcceptBookingAsync; a DeclineBookingDto selects this route and a
    /// DeclineStoreBookingDto selects the provider route.
    /// </summary>
    [Put("/bookings/{id}/decline")]
    Task<ApiResponse<BookingDto>> DeclineBookingAsync(int id, [Body] DeclineBookingDto request);

    // Store Booking Management endpoints (for booking requests in service-based stores like barbers)
    [Get("/stores/{storeId}/services")]
    Task<ApiResponse<List<ServiceDto>>> GetStoreServicesAsync(int storeId);

    /// <summary>
    /// The date is always sent. A null durationMinutes is left out of the query string, so the
    /// default call carries only date.
    /// </summary>
    [Get("/stores/{storeId}/available-slots")]
    Task<ApiResponse<List<StoreAvailableSlotDto>>> GetStoreAvailableSlotsAsync(int storeId, [Query] DateTime date, [Query] int? durationMinutes = null);

    [Post("/stores/{storeId}/bookings")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> CreateStoreBookingAsync(int storeId, [Body] CreateStoreBookingDto request);

    /// <summary>
    /// /bookings/my and /bookings/me (GetMyBookingsAsync) are distinct literal paths that return
    /// the same element type.
    /// </summary>
    [Get("/bookings/my")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<StoreBookingDto>>> GetMyStoreBookingsAsync();

    [Get("/bookings/{bookingId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> GetStoreBookingByIdAsync(int bookingId);

    /// <summary>
    /// Cancelling sends no body, so the booking id in the path and the token are all the server
    /// receives.
    /// </summary>
    [Put("/bookings/{bookingId}/cancel")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> CancelStoreBookingAsync(int bookingId);

    [Get("/bookings/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<StoreBookingDto>>> GetMyBookingsAsync();

    // Provider-specific endpoints (for store providers)
    [Get("/stores/me/services")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<ServiceDto>>> GetMyStoreServicesAsync([Query] bool includeInactive = false);

    [Post("/stores/me/services")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ServiceDto>> CreateServiceAsync([Body] CreateServiceDto request);

    [Put("/stores/me/services/{serviceId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ServiceDto>> UpdateServiceAsync(int serviceId, [Body] UpdateServiceDto request);

    [Delete("/stores/me/services/{serviceId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> DeleteServiceAsync(int serviceId);

    /// <summary>
    /// A null status is omitted from the query string; a value such as "pending" is sent as
    /// ?status=pending.
    /// </summary>
    [Get("/stores/me/bookings")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<StoreBookingDto>>> GetStoreBookingsAsync([Query] string? status = null);

    [Put("/stores/me/bookings/{bookingId}/accept")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> AcceptBookingAsync(int bookingId, [Body] AcceptStoreBookingDto request);

    [Put("/stores/me/bookings/{bookingId}/decline")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> DeclineBookingAsync(int bookingId, [Body] DeclineStoreBookingDto request);

    /// <summary>
    /// Completing takes no body, unlike the accept and decline calls beside it.
    /// </summary>
    [Put("/stores/me/bookings/{bookingId}/complete")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreBookingDto>> CompleteBookingAsync(int bookingId);

    // Provider Availability endpoints
    [Get("/providers/{id}/availability")]
    Task<ApiResponse<ProviderAvailabilityDto>> GetProviderAvailabilityAsync(int id);

    [Put("/providers/{id}/availability")]
    Task<ApiResponse<ProviderAvailabilityDto>> UpdateProviderAvailabilityAsync(int id, [Body] UpdateProviderAvailabilityDto request);

    /// <summary>
    /// Unlike the store slots call, there is no duration parameter; only the date is sent as a
    /// query value.
    /// </summary>
    [Get("/providers/{id}/slots")]
    Task<ApiResponse<List<AvailableSlotDto>>> GetAvailableSlotsAsync(int id, [Query] DateTime date);

    [Get("/providers")]
    Task<ApiResponse<List<ProviderDto>>> GetAllProvidersAsync();

    /// <summary>
    /// The order to assign travels in the body, while the provider id is in the path.
    /// </summary>
    [Post("/providers/{id}/assign-order")]
    Task<ApiResponse<object>> AssignOrderToProviderAsync(int id, [Body] AssignOrderDto request);

    /// <summary>
    /// Profile reads and updates send no bearer header from this interface.
    /// </summary>
    [Get("/profile")]
    Task<ApiResponse<UserProfileDto>> GetProfileAsync();

    [Put("/profile")]
    Task<ApiResponse<UserProfileDto>> UpdateProfileAsync([Body] UpdateProfileDto request);

    [Post("/feedback")]
    Task<ApiResponse<FeedbackDto>> SubmitFeedbackAsync([Body] SubmitFeedbackDto request);

    // Device Token / Push Notification endpoints
    [Post("/notifications/register-token")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> RegisterDeviceTokenAsync([Body] RegisterDeviceTokenDto request);

    /// <summary>
    /// Sends a JSON body with a DELETE request, which Refit supports because of the [Body]
    /// attribute.
    /// </summary>
    [Delete("/notifications/unregister-token")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> UnregisterDeviceTokenAsync([Body] UnregisterDeviceTokenDto request);

    // In-App Notification endpoints
    [Get("/notifications")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<NotificationDto>>> GetNotificationsAsync();

    [Put("/notifications/{id}/read")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> MarkNotificationAsReadAsync(int id);

    // Invoice endpoints
    [Get("/invoices/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<InvoiceDto>>> GetMyInvoicesAsync();

    [Get("/invoices/{invoiceId}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<InvoiceDetailDto>> GetInvoiceByIdAsync(int invoiceId);

    /// <summary>
    /// Returns the raw HttpResponseMessage, so no exception is raised for a failing status; the
    /// caller must check the status, read the PDF bytes from the content, and dispose the response.
    /// </summary>
    [Get("/invoices/{invoiceId}/pdf")]
    [Headers("Authorization: Bearer")]
    Task<HttpResponseMessage> DownloadInvoicePdfAsync(int invoiceId);

    // ZATCA Onboarding endpoints
    [Get("/zatca/profile")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ZatcaProfileDto>> GetZatcaProfileAsync();

    /// <summary>
    /// A POST that returns the stored profile in the same ZatcaProfileDto shape that
    /// GetZatcaProfileAsync reads.
    /// </summary>
    [Post("/zatca/profile")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ZatcaProfileDto>> CreateOrUpdateZatcaProfileAsync([Body] UpdateZatcaProfileDto request);

    [Post("/zatca/onboard/start")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ZatcaOnboardStartResultDto>> StartZatcaOnboardingAsync([Body] StartZatcaOnboardingDto request);

    [Post("/zatca/onboard/complete")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ZatcaOnboardCompleteResultDto>> CompleteZatcaOnboardingAsync([Body] CompleteZatcaOnboardingDto request);

    [Get("/zatca/invoices")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<ZatcaInvoiceDto>>> GetZatcaInvoicesAsync();

    // Invoice Settings endpoints
    [Get("/zatca/invoice-settings")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<InvoiceSettingsDto>> GetInvoiceSettingsAsync();

    /// <summary>
    /// Returns untyped content, unlike the settings read that returns InvoiceSettingsDto.
    /// </summary>
    [Put("/zatca/invoice-settings")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> UpdateInvoiceSettingsAsync([Body] UpdateInvoiceSettingsDto request);

    [Post("/zatca/invoices/manual")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ManualInvoiceResultDto>> CreateManualInvoiceAsync([Body] CreateManualInvoiceDto request);

    // Product Catalog endpoints
    [Get("/products/barcode/{barcode}")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<ProductDto>> GetProductByBarcodeAsync(string barcode);

    [Post("/stores/me/products")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<SaveProductResultDto>> SaveProductAsync([Body] SaveProductDto dto);

    /// <summary>
    /// When called with no arguments the defaults are still sent, giving ?page=1&amp;pageSize=100;
    /// a later batch is requested by raising page, for example page 2 for items 101 to 200 at the
    /// default size.
    /// </summary>
    [Post("/stores/me/products/sync-openfoodfacts")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<SyncProductsResultDto>> SyncOpenFoodFactsProductsAsync([Query] int page = 1, [Query] int pageSize = 100);
}
