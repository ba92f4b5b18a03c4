/*
 * Holds the string values the app shares with storage and the server: top-level keys under which
 * session and location data are looked up, and nested classes that group the status, type and
 * method codes sent or compared as plain strings. Changing a constant's text changes the key or
 * wire value for every user of it.
 */
namespace Mobile_Core.Constants;

public static class AppConstants
{
    /// <summary>
    /// Latitude and longitude are kept under separate keys, so a stored location needs both values.
    /// </summary>
    public const string AuthTokenKey = "auth_token";
    public const string UserPhoneKey = "user_phone";
    public const string UserIdKey = "user_id";
    public const string LastLocationLatKey = "last_location_lat";
    public const string LastLocationLngKey = "last_location_lng";

    public static class StoreTypes
    {
        public const string Grocery = "grocery";
        public const string Barber = "barber";
        public const string Plumber = "plumber";
        public const string Electrician = "electrician";
    }

    /// <summary>
    /// Order and booking statuses are separate sets, yet both contain "accepted", "declined" and
    /// "cancelled", so a bare string cannot tell which set it came from.
    /// </summary>
    public static class OrderStatus
    {
        /// <summary>
        /// Values are lowercase with underscores, and plain == comparison is case-sensitive, so
        /// "Ready" would not match Ready.
        /// </summary>
        public const string New = "new";
        public const string Accepted = "accepted";
        public const string Preparing = "preparing";
        public const string Ready = "ready";
        public const string OutForDelivery = "out_for_delivery";
        public const string Delivered = "delivered";
        public const string Cancelled = "cancelled";
        public const string Declined = "declined";
    }

    public static class FulfillmentTypes
    {
        public const string Delivery = "delivery";
        public const string Pickup = "pickup";
    }

    public static class PaymentMethods
    {
        public const string Cash = "cash";
        public const string Mada = "mada";
        public const string CreditCard = "credit_card";
        public const string ApplePay = "apple_pay";
        public const string StcPay = "stc_pay";
    }

    public static class SenderTypes
    {
        public const string Customer = "customer";
        public const string Store = "store";
    }

    public static class MessageTypes
    {
        public const string Text = "text";
        public const string Image = "image";
    }

    public static class BookingStatus
    {
        public const string Pending = "pending";
        public const string Accepted = "accepted";
        public const string Declined = "declined";
        public const string InProgress = "in_progress";
        public const string Completed = "completed";
        public const string Cancelled = "cancelled";
    }

    public static class UnitOfMeasure
    {
        /// <summary>
        /// The stored unit for a piece is the abbreviation "pc", not the word.
        /// </summary>
        public const string Piece = "pc";
        public const string Box = "box";
        public const string Kilogram = "kg";
        public const string Liter = "liter";
        public const string Pack = "pack";
    }
}
