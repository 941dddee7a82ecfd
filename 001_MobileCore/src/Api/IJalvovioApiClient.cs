/*
 * Declares the app's HTTP API as a Refit interface, which AddMobileCore turns into a client whose
 * base address comes from ApiConstants.GetBaseUrl and whose timeout is 30 seconds. Route
 * placeholders such as {id} and {orderId} are filled from the method parameter of the same name,
 * [Body] arguments are serialized as the request body, and [Query] arguments are appended to the
 * query string. Requests go through AuthHeaderHandler and then the retry policy, which waits 2, 4
 * and 8 seconds (2 to the power of the attempt number) before its three retries.
 */
using Mobile_Core.Models;
using Mobile_Core.Models.Auth;
using Refit;

namespace Mobile_Core.Api;

/// <summary>
/// Every call returns Refit's ApiResponse, which does not throw on error status codes. Callers must
/// check IsSuccessStatusCode before reading Content, which is null on failure. All calls but POSTs
/// pass through the retry policy, so a network error, 408 or 5xx response is sent again up to three
/// times.
/// </summary>
public interface IJalvovioApiClient
{
    // Health check to verify API is accessible
    [Get("/ping")]
    Task<ApiResponse<object>> PingAsync();

    // Auth endpoints
    [Post("/auth/request-otp")]
    Task<ApiResponse<object>> RequestOtpAsync([Body] RequestOtpDto request);

    /// <summary>
    /// A POST, so a failed or timed-out verification is not resent; the caller gets the single
    /// response or the thrown transport exception.
    /// </summary>
    [Post("/auth/verify-otp")]
    Task<ApiResponse<LoginResponseDto>> VerifyOtpAsync([Body] VerifyOtpDto request);

    // Store authentication endpoint
    [Post("/auth/store/login")]
    Task<ApiResponse<LoginResponseDto>> StoreLoginAsync([Body] StoreLoginDto request);

    // Store registration endpoints
    [Post("/auth/store/register")]
    Task<ApiResponse<StoreRegisterResponseDto>> RegisterStoreAsync([Body] StoreRegisterDto request);

    [Post("/auth/store/verify-phone")]
    Task<ApiResponse<VerifyStorePhoneResponseDto>> VerifyStorePhoneAsync([Body] VerifyStorePhoneDto request);

    /// <summary>
    /// Declares an Authorization header with the Bearer scheme; in this interface only
    /// change-password, register-token and the two stores/me calls carry this attribute.
    /// </summary>
    [Post("/auth/store/change-password")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> ChangeStorePasswordAsync([Body] ChangePasswordDto request);

    // Push notification endpoint
    [Post("/notifications/register-token")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<object>> RegisterPushTokenAsync([Body] RegisterPushTokenDto request);

    // Store endpoints
    [Get("/stores")]
    Task<ApiResponse<List<StoreDto>>> GetAllStoresAsync();

    [Get("/stores/{id}")]
    Task<ApiResponse<StoreDto>> GetStoreByIdAsync(int id);

    [Post("/stores")]
    Task<ApiResponse<StoreDto>> CreateStoreAsync([Body] StoreCreateDto request);

    // Geofence endpoint
    [Put("/stores/{id}/geofence")]
    Task<ApiResponse<StoreDto>> UpdateStoreGeofenceAsync(int id,
        [Body] UpdateGeofenceDto request);

    /// <summary>
    /// lat and lng go out as query parameters, giving a URL of the form
    /// /stores/nearby?lat=...&amp;lng=..., and as a GET it is retried on transient failures.
    /// </summary>
    [Get("/stores/nearby")]
    Task<ApiResponse<List<StoreDto>>> GetNearbyStoresAsync([Query] double lat,
        [Query] double lng);

    // Store dashboard endpoints
    [Get("/stores/me")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<StoreDto>> GetMyStoreAsync();

    /// <summary>
    /// Like GetMyStoreAsync, it takes no store id: the route does not name the store, and the only
    /// extra input is the declared Bearer header.
    /// </summary>
    [Get("/stores/me/orders")]
    [Headers("Authorization: Bearer")]
    Task<ApiResponse<List<OrderDto>>> GetMyStoreOrdersAsync();

    // Neighborhood endpoints
    [Get("/neighborhoods")]
    Task<ApiResponse<List<NeighborhoodDto>>> GetAllNeighborhoodsAsync();

    [Post("/neighborhoods")]
    Task<ApiResponse<NeighborhoodDto>> CreateNeighborhoodAsync(
        [Body] NeighborhoodCreateDto request);

    // Address endpoints
    [Get("/addresses")]
    Task<ApiResponse<List<AddressDto>>> GetCustomerAddressesAsync();

    [Post("/addresses")]
    Task<ApiResponse<AddressDto>> CreateAddressAsync([Body] AddressCreateDto request);

    // Order endpoints
    [Post("/orders")]
    Task<ApiResponse<OrderDto>> CreateOrderAsync([Body] OrderCreateDto request);

    [Get("/orders")]
    Task<ApiResponse<List<OrderDto>>> GetAllOrdersAsync();

    [Get("/orders/{id}")]
    Task<ApiResponse<OrderDto>> GetOrderByIdAsync(int id);

    /// <summary>
    /// PUT requests fall under the retry policy, so if the server applied a status change before a
    /// transient failure, the same body is sent again, up to three more times.
    /// </summary>
    [Put("/orders/{id}/status")]
    Task<ApiResponse<OrderDto>> UpdateOrderStatusAsync(int id, [Body] UpdateOrderStatusDto request);

    [Put("/orders/{id}/accept")]
    Task<ApiResponse<OrderDto>> AcceptOrderAsync(int id, [Body] AcceptOrderDto request);

    [Put("/orders/{id}/decline")]
    Task<ApiResponse<OrderDto>> DeclineOrderAsync(int id, [Body] DeclineOrderDto request);

    // Chat endpoints
    [Get("/orders/{orderId}/messages")]
    Task<ApiResponse<List<ChatMessageDto>>> GetOrderMessagesAsync(int orderId);

    /// <summary>
    /// A POST is sent once, so a retry cannot post the same message twice.
    /// </summary>
    [Post("/orders/{orderId}/messages")]
    Task<ApiResponse<ChatMessageDto>> SendMessageAsync(int orderId, [Body] SendMessageRequestDto request);

    /// <summary>
    /// Carries no body, and both ids travel in the route: orderId 7 and messageId 12 give
    /// /orders/7/messages/12/read.
    /// </summary>
    [Put("/orders/{orderId}/messages/{messageId}/read")]
    Task<ApiResponse<object>> MarkMessageAsReadAsync(int orderId, int messageId);

    // Booking endpoints (for service bookings like barber, plumber, etc.)
    [Get("/bookings")]
    Task<ApiResponse<List<BookingDto>>> GetAllBookingsAsync();

    [Post("/bookings")]
    Task<ApiResponse<BookingDto>> CreateBookingAsync([Body] BookingCreateDto request);

    [Get("/bookings/{id}")]
    Task<ApiResponse<BookingDto>> GetBookingByIdAsync(int id);

    [Put("/bookings/{id}/status")]
    Task<ApiResponse<BookingDto>> UpdateBookingStatusAsync(int id, [Body] UpdateBookingStatusDto request);

    [Put("/bookings/{id}/accept")]
    Task<ApiResponse<BookingDto>> AcceptBookingAsync(int id, [Body] AcceptBookingDto request);

    [Put("/bookings/{id}/decline")]
    Task<ApiResponse<BookingDto>> DeclineBookingAsync(int id, [Body] DeclineBookingDto request);

    // Provider endpoints (for service providers like barbers, plumbers)
    [Get("/providers/{id}/availability")]
    Task<ApiResponse<ProviderAvailabilityDto>> GetProviderAvailabilityAsync(int id);

    [Put("/providers/{id}/availability")]
    Task<ApiResponse<ProviderAvailabilityDto>> UpdateProviderAvailabilityAsync(int id, [Body] UpdateProviderAvailabilityDto request);

    /// <summary>
    /// The date is sent in the query string, while the provider id fills the route.
    /// </summary>
    [Get("/providers/{id}/slots")]
    Task<ApiResponse<List<AvailableSlotDto>>> GetAvailableSlotsAsync(int id, [Query] DateTime date);

    [Get("/providers")]
    Task<ApiResponse<List<ProviderDto>>> GetAllProvidersAsync();

    /// <summary>
    /// Although it targets one provider by id, it is a POST and so is never retried.
    /// </summary>
    [Post("/providers/{id}/assign-order")]
    Task<ApiResponse<object>> AssignOrderToProviderAsync(int id, [Body] AssignOrderDto request);

    // User Profile endpoints
    [Get("/profile")]
    Task<ApiResponse<UserProfileDto>> GetProfileAsync();

    /// <summary>
    /// A PUT, so it falls under the retry policy, and a transient failure resends the whole profile
    /// body.
    /// </summary>
    [Put("/profile")]
    Task<ApiResponse<UserProfileDto>> UpdateProfileAsync(
        [Body] UpdateProfileDto request);

    // Feedback endpoint
    [Post("/feedback")]
    Task<ApiResponse<FeedbackDto>> SubmitFeedbackAsync([Body] SubmitFeedbackDto request);
}
