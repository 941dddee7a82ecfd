/*
 * Holds the fixed lowercase string values the app uses for store types, order and booking states,
 * units, payment methods, fulfillment, chat senders and message types, plus key names for stored
 * values. Nested static classes group each set, so callers write
 * AppConstants.OrderStatus.Delivered and so on.
 */
namespace Mobile_Core.Constants;

public static class AppConstants
{
    // Store Types
    public static class StoreTypes
    {
        public const string Grocery = "grocery";
        public const string Barber = "barber";
        public const string Plumber = "plumber";
        public const string Electrician = "electrician";
    }

    // Order Status
    public static class OrderStatus
    {
        public const string New = "new";
        public const string Accepted = "accepted";
        public const string Preparing = "preparing";
        public const string Ready = "ready";
        /// <summary>
        /// Multi-word values use snake_case, so OutForDelivery is written as out_for_delivery.
        /// </summary>
        public const string OutForDelivery = "out_for_delivery";
        public const string Delivered = "delivered";
        public const string Cancelled = "cancelled";
        public const string Declined = "declined";
    }

    // Booking Status
    public static class BookingStatus
    {
        public const string Pending = "pending";
        /// <summary>
        /// Accepted, Declined and Cancelled have the same text as in OrderStatus, so the string
        /// alone does not tell an order state from a booking state.
        /// </summary>
        public const string Accepted = "accepted";
        public const string Declined = "declined";
        public const string InProgress = "in_progress";
        public const string Completed = "completed";
        public const string Cancelled = "cancelled";
    }

    // Unit of Measure
    public static class UnitOfMeasure
    {
        /// <summary>
        /// Piece is abbreviated to pc, while the other units use short forms such as kg or full
        /// words.
        /// </summary>
        public const string Piece = "pc";
        public const string Box = "box";
        public const string Kilogram = "kg";
        public const string Liter = "liter";
        public const string Pack = "pack";
    }

    // Payment Methods
    public static class PaymentMethods
    {
        public const string Cash = "cash";
        public const string Mada = "mada";
        public const string CreditCard = "credit_card";
        public const string ApplePay = "apple_pay";
        public const string StcPay = "stc_pay";
    }

    // Fulfillment Types
    public static class FulfillmentTypes
    {
        public const string Delivery = "delivery";
        public const string Pickup = "pickup";
    }

    // Sender Types
    public static class SenderTypes
    {
        public const string Customer = "customer";
        public const string Store = "store";
    }

    // Message Types
    public static class MessageTypes
    {
        public const string Text = "text";
        public const string Image = "image";
    }

    // Storage Keys
    public const string AuthTokenKey = "auth_token";
    public const string UserPhoneKey = "user_phone";
    public const string UserIdKey = "user_id";
    /// <summary>
    /// Latitude and longitude are kept under two separate keys rather than as one combined value.
    /// </summary>
    public const string LastLocationLatKey = "last_location_lat";
    public const string LastLocationLngKey = "last_location_lng";
    // Preferences key under which the platform's push service keeps the device token
    public const string PushTokenKey = "push_token";
}
