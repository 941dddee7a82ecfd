/*
 * Implements the app's REST client interface on top of Refit's request builder. Each operation
 * packs its arguments into an object array and asks the builder for a delegate, naming the
 * interface method and its parameter types. It runs that delegate with the shared HttpClient and
 * awaits the returned task as an ApiResponse wrapper. Every operation appears twice, as a public
 * method and as an explicit interface implementation, and each copy has its own static Type array.
 * The HttpClient and the request builder arrive through the primary constructor and serve every
 * call on the instance. The empty module initializer's DynamicDependency attribute keeps the
 * class's members from being trimmed.
 */
[assembly: global::System.Reflection.AssemblyMetadata("Refit.Implementation.HashCode", "2202349248")]
[assembly: global::System.Reflection.AssemblyMetadata("Refit.Implementation.Mobile_Core.Api.IJalvovioApiClient", "3C8ACC7FB97ED8C1E3C0914ADB262BE3")]
[assembly: global::System.Reflection.AssemblyMetadata("Refit.Implementation.RefitVersion", "8.0.0.0")]
#nullable disable
namespace Refit.Implementation;

/// <inheritdoc />
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::Mobile_CoreRefitInternalGenerated.Preserve]
[global::System.Reflection.Obfuscation(Exclude = true)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal static class GeneratedMobile_Core
{
    /// <summary>
    /// Refit internal generated method, do not use.
    /// </summary>
    [global::System.Runtime.CompilerServices.ModuleInitializer]
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All,
        typeof(GeneratedMobile_Core)
    )]
    public static void Initialize()
    {
    }

    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Mobile_CoreRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#pragma warning disable CS9113 // Parameter is unread.
    private class Mobile_CoreApiIJalvovioApiClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder) : global::Mobile_Core.Api.IJalvovioApiClient
#pragma warning restore CS9113 // Parameter is unread.
    {
        /// <inheritdoc />
        public global::System.Net.Http.HttpClient Client { get; } = client;

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> PingAsync()
        {
            // Nothing travels from the caller, so the arguments array is empty and the type list
            // passed to the builder is the empty collection expression. The delegate then works
            // only from the HttpClient.
            object[] arguments = [];
            // The expression runs inside out. The builder returns a delegate for the named
            // interface method, and the first cast fixes its shape as HttpClient plus object array
            // to object. Invoke starts the request, and the outer cast turns the result into the
            // task that is awaited. If the result has another type, the cast throws
            // InvalidCastException. Because the method is async, that exception and any lookup
            // failure reach the caller when it awaits, not at the call. ConfigureAwait(false) lets
            // the continuation run off the caller's synchronization context, such as a UI thread.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PingAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> RequestOtpAsync(global::Mobile_Core.Models.RequestOtpDto request)
        {
            // The DTO is the only element. Element positions follow the parameter order of the
            // signature, which is also the order of the matching Type array.
            object[] arguments = [request];
            // The type list is ______typeParameters, which holds only RequestOtpDto. The payload
            // type is object, so the caller learns the outcome from the wrapper's status and error
            // details rather than from a typed body.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RequestOtpAsync", ______typeParameters)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> VerifyOtpAsync(global::Mobile_Core.Models.VerifyOtpDto request)
        {
            // The VerifyOtpDto becomes argument zero for the delegate.
            object[] arguments = [request];
            // The lookup uses ______typeParameters0. On success the content is a LoginResponseDto
            // carried inside the ApiResponse wrapper, not returned bare.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VerifyOtpAsync", ______typeParameters0)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> StoreLoginAsync(global::Mobile_Core.Models.StoreLoginDto request)
        {
            // This has the same shape as VerifyOtpAsync: one DTO goes in and a LoginResponseDto
            // wrapper comes out.
            object[] arguments = [request];
            // The lookup uses ______typeParameters1, which holds StoreLoginDto only. Since the
            // method is async, even a failure inside BuildRestResultFuncForMethod is delivered
            // through the returned task.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StoreLoginAsync", ______typeParameters1)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>> RegisterStoreAsync(global::Mobile_Core.Models.StoreRegisterDto request)
        {
            // Argument zero is the StoreRegisterDto, and no separate id travels with it.
            object[] arguments = [request];
            // The type list is ______typeParameters55. The array suffixes do not follow the order
            // of the methods in this class, so find each array by the name written at its call
            // site, not by counting.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RegisterStoreAsync", ______typeParameters55)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>> VerifyStorePhoneAsync(global::Mobile_Core.Models.VerifyStorePhoneDto request)
        {
            // The verification DTO is the only argument.
            object[] arguments = [request];
            // This is paired with ______typeParameters56, and the response wraps a
            // VerifyStorePhoneResponseDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VerifyStorePhoneAsync", ______typeParameters56)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> ChangeStorePasswordAsync(global::Mobile_Core.Models.Auth.ChangePasswordDto request)
        {
            // ChangePasswordDto comes from the Auth models namespace, unlike the other DTOs here.
            // The Type array for this call must name that same type.
            object[] arguments = [request];
            // The lookup uses ______typeParameters57. With an object payload, the caller judges
            // the result from the wrapper's status.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ChangeStorePasswordAsync", ______typeParameters57)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> RegisterPushTokenAsync(global::Mobile_Core.Models.RegisterPushTokenDto request)
        {
            // The push-token DTO is the sole argument.
            object[] arguments = [request];
            // The lookup uses ______typeParameters58. Like ChangeStorePasswordAsync, this call
            // returns an untyped wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RegisterPushTokenAsync", ______typeParameters58)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> GetAllStoresAsync()
        {
            // There are no parameters, so both arrays handed to the builder are empty.
            object[] arguments = [];
            // The content is a List<StoreDto> read from the wrapper. Check the wrapper's success
            // state before relying on the list.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllStoresAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> GetStoreByIdAsync(int id)
        {
            // The int is boxed into the array. For example, an id of 42 becomes an object holding
            // 42 at index zero.
            object[] arguments = [id];
            // ______typeParameters2 contains only int, mirroring the single id parameter.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStoreByIdAsync", ______typeParameters2)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> CreateStoreAsync(global::Mobile_Core.Models.StoreCreateDto request)
        {
            // The creation DTO is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters3, and the wrapper carries a StoreDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateStoreAsync", ______typeParameters3)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> UpdateStoreGeofenceAsync(int id, global::Mobile_Core.Models.UpdateGeofenceDto request)
        {
            // Order matters here. The id sits at index zero and the geofence DTO at index one,
            // matching ______typeParameters4, which is [int, UpdateGeofenceDto]. Swapping the two
            // would hand the delegate a DTO where the type list says int.
            object[] arguments = [id, request];
            // The response is a StoreDto wrapped in ApiResponse, the same payload type as
            // GetStoreByIdAsync.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateStoreGeofenceAsync", ______typeParameters4)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> GetNearbyStoresAsync(double lat, double lng)
        {
            // Both coordinates are boxed doubles in parameter order, so lat 40.7 and lng -74.0
            // give [40.7, -74.0]. Both have the same type, so swapping them would still compile
            // and still match the type list. Only the order written here keeps latitude and
            // longitude apart.
            object[] arguments = [lat, lng];
            // ______typeParameters5 is [double, double]. How the two values are written into the
            // request is decided by the builder and the interface declaration, not here.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresAsync", ______typeParameters5)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> GetMyStoreAsync()
        {
            // The arguments are empty, so nothing from the caller shapes this request beyond the
            // shared HttpClient.
            object[] arguments = [];
            // This returns a single StoreDto wrapper, whereas GetAllStoresAsync returns a list.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMyStoreAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> GetMyStoreOrdersAsync()
        {
            // There are no arguments, so an empty array and an empty type list are passed.
            object[] arguments = [];
            // The result wraps List<OrderDto>, the same element type that GetAllOrdersAsync
            // returns.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMyStoreOrdersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>> GetAllNeighborhoodsAsync()
        {
            // This call takes no parameters, like the other list queries.
            object[] arguments = [];
            // The result wraps List<NeighborhoodDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllNeighborhoodsAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>> CreateNeighborhoodAsync(global::Mobile_Core.Models.NeighborhoodCreateDto request)
        {
            // The NeighborhoodCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters6, and the wrapper holds a single
            // NeighborhoodDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateNeighborhoodAsync", ______typeParameters6)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>> GetCustomerAddressesAsync()
        {
            // No argument says whose addresses are fetched, so the call sends only what the
            // HttpClient itself carries.
            object[] arguments = [];
            // The result is a list of AddressDto inside the wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCustomerAddressesAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.AddressDto>> CreateAddressAsync(global::Mobile_Core.Models.AddressCreateDto request)
        {
            // The address creation DTO is the only element.
            object[] arguments = [request];
            // The type list ______typeParameters7 names AddressCreateDto, and the payload is an
            // AddressDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.AddressDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateAddressAsync", ______typeParameters7)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> CreateOrderAsync(global::Mobile_Core.Models.OrderCreateDto request)
        {
            // The OrderCreateDto becomes argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters8, and the content comes back as an OrderDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrderAsync", ______typeParameters8)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> GetAllOrdersAsync()
        {
            // This call takes no parameters, so both arrays are empty.
            object[] arguments = [];
            // This returns List<OrderDto>, the same element type as GetMyStoreOrdersAsync.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllOrdersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> GetOrderByIdAsync(int id)
        {
            // The id is boxed at index zero.
            object[] arguments = [id];
            // ______typeParameters9 is [int]. Its content equals ______typeParameters2, but it is
            // passed alongside a different method name.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetOrderByIdAsync", ______typeParameters9)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> UpdateOrderStatusAsync(int id, global::Mobile_Core.Models.UpdateOrderStatusDto request)
        {
            // The id comes first, then the status DTO, in parameter order.
            object[] arguments = [id, request];
            // ______typeParameters10 is [int, UpdateOrderStatusDto], and the response is an
            // OrderDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateOrderStatusAsync", ______typeParameters10)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> AcceptOrderAsync(int id, global::Mobile_Core.Models.AcceptOrderDto request)
        {
            // The id comes first, then the AcceptOrderDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters11. AcceptOrderAsync, DeclineOrderAsync and
            // UpdateOrderStatusAsync differ only in DTO type and method name string, so each must
            // keep its own name here.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AcceptOrderAsync", ______typeParameters11)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> DeclineOrderAsync(int id, global::Mobile_Core.Models.DeclineOrderDto request)
        {
            // The id comes first, then the DeclineOrderDto.
            object[] arguments = [id, request];
            // This is paired with ______typeParameters12 and returns an OrderDto, like the other
            // order state calls.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeclineOrderAsync", ______typeParameters12)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>> GetOrderMessagesAsync(int orderId)
        {
            // orderId is the only argument and is boxed.
            object[] arguments = [orderId];
            // ______typeParameters13 is [int], and the wrapper holds List<ChatMessageDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetOrderMessagesAsync", ______typeParameters13)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ChatMessageDto>> SendMessageAsync(int orderId, global::Mobile_Core.Models.SendMessageRequestDto request)
        {
            // orderId comes first, then the message DTO.
            object[] arguments = [orderId, request];
            // The lookup uses ______typeParameters14, and the response is a single ChatMessageDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ChatMessageDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SendMessageAsync", ______typeParameters14)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> MarkMessageAsReadAsync(int orderId, int messageId)
        {
            // Two ints are stored in parameter order, orderId then messageId, so a call with 7 and
            // 31 gives [7, 31]. Both are int, so reversing them would still match
            // ______typeParameters15. Only the order written here keeps them apart.
            object[] arguments = [orderId, messageId];
            // The payload is untyped, so success is read from the wrapper's status.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("MarkMessageAsReadAsync", ______typeParameters15)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>> GetAllBookingsAsync()
        {
            // This call takes no parameters, so both arrays are empty.
            object[] arguments = [];
            // The result wraps List<BookingDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllBookingsAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> CreateBookingAsync(global::Mobile_Core.Models.BookingCreateDto request)
        {
            // The BookingCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters16, and the wrapper holds a single BookingDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters16)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> GetBookingByIdAsync(int id)
        {
            // The id is boxed at index zero.
            object[] arguments = [id];
            // ______typeParameters17 is [int], the same content as the arrays for
            // GetStoreByIdAsync and GetOrderByIdAsync. The method name is what sets them apart.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBookingByIdAsync", ______typeParameters17)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> UpdateBookingStatusAsync(int id, global::Mobile_Core.Models.UpdateBookingStatusDto request)
        {
            // The id comes first, then the booking status DTO.
            object[] arguments = [id, request];
            // ______typeParameters18 is [int, UpdateBookingStatusDto], and the response is a
            // BookingDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateBookingStatusAsync", ______typeParameters18)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> AcceptBookingAsync(int id, global::Mobile_Core.Models.AcceptBookingDto request)
        {
            // The id comes first, then the AcceptBookingDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters19. This mirrors AcceptOrderAsync but returns a
            // BookingDto wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters19)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> DeclineBookingAsync(int id, global::Mobile_Core.Models.DeclineBookingDto request)
        {
            // The id comes first, then the DeclineBookingDto.
            object[] arguments = [id, request];
            // This is paired with ______typeParameters20 and returns a BookingDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters20)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> GetProviderAvailabilityAsync(int id)
        {
            // The id is the sole boxed argument.
            object[] arguments = [id];
            // ______typeParameters21 is [int], and the payload is a ProviderAvailabilityDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProviderAvailabilityAsync", ______typeParameters21)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> UpdateProviderAvailabilityAsync(int id, global::Mobile_Core.Models.UpdateProviderAvailabilityDto request)
        {
            // The id comes first, then the availability DTO.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters22, and the response is a
            // ProviderAvailabilityDto, the type GetProviderAvailabilityAsync also returns.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateProviderAvailabilityAsync", ______typeParameters22)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>> GetAvailableSlotsAsync(int id, global::System.DateTime date)
        {
            // The id and the date are both boxed. Boxing keeps the DateTime's ticks and Kind, and
            // how the date is rendered into the request depends on the builder's settings.
            object[] arguments = [id, date];
            // ______typeParameters23 is [int, DateTime], and the wrapper holds
            // List<AvailableSlotDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAvailableSlotsAsync", ______typeParameters23)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>> GetAllProvidersAsync()
        {
            // This call takes no parameters, so both arrays are empty.
            object[] arguments = [];
            // The result wraps List<ProviderDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllProvidersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> AssignOrderToProviderAsync(int id, global::Mobile_Core.Models.AssignOrderDto request)
        {
            // The id comes first, then the AssignOrderDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters24. The payload is object, so the outcome is
            // read from the wrapper's status.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AssignOrderToProviderAsync", ______typeParameters24)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>> GetProfileAsync()
        {
            // There are no arguments, so the request is shaped only by the HttpClient.
            object[] arguments = [];
            // The result wraps a UserProfileDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>> UpdateProfileAsync(global::Mobile_Core.Models.UpdateProfileDto request)
        {
            // The update DTO is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters25 and returns the same UserProfileDto payload
            // type as GetProfileAsync.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateProfileAsync", ______typeParameters25)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.FeedbackDto>> SubmitFeedbackAsync(global::Mobile_Core.Models.SubmitFeedbackDto request)
        {
            // The feedback DTO is the only element.
            object[] arguments = [request];
            // This is paired with ______typeParameters26, and the wrapper holds a FeedbackDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.FeedbackDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SubmitFeedbackAsync", ______typeParameters26)).Invoke(Client, arguments)).ConfigureAwait(false);
        }
#nullable enable
        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.PingAsync" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.PingAsync()
        {
            // The packing matches the public PingAsync: an empty argument array and an empty type
            // list.
            object[] arguments = [];
            // Calls made through IJalvovioApiClient reach these explicit interface implementations,
            // not the public methods above with the same names.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PingAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.RequestOtpAsync(global::Mobile_Core.Models.RequestOtpDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RequestOtpAsync(global::Mobile_Core.Models.RequestOtpDto request)
        {
            // The packing matches the public RequestOtpAsync. A change to the interface signature
            // must be reflected in both copies.
            object[] arguments = [request];
            // The lookup uses ______typeParameters27. This is a separate array from the public
            // method's ______typeParameters but holds the same single RequestOtpDto entry.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RequestOtpAsync", ______typeParameters27)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.VerifyOtpAsync(global::Mobile_Core.Models.VerifyOtpDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.VerifyOtpAsync(global::Mobile_Core.Models.VerifyOtpDto request)
        {
            // The VerifyOtpDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters28, which has the same content as
            // ______typeParameters0.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VerifyOtpAsync", ______typeParameters28)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.StoreLoginAsync(global::Mobile_Core.Models.StoreLoginDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.StoreLoginAsync(global::Mobile_Core.Models.StoreLoginDto request)
        {
            // The StoreLoginDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters29, which has the same content as
            // ______typeParameters1. The response is a LoginResponseDto wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.LoginResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("StoreLoginAsync", ______typeParameters29)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.RegisterStoreAsync(global::Mobile_Core.Models.StoreRegisterDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.RegisterStoreAsync(global::Mobile_Core.Models.StoreRegisterDto request)
        {
            // The StoreRegisterDto is the only argument.
            object[] arguments = [request];
            // The lookup uses ______typeParameters59, the twin of the public method's
            // ______typeParameters55.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreRegisterResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RegisterStoreAsync", ______typeParameters59)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.VerifyStorePhoneAsync(global::Mobile_Core.Models.VerifyStorePhoneDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>> global::Mobile_Core.Api.IJalvovioApiClient.VerifyStorePhoneAsync(global::Mobile_Core.Models.VerifyStorePhoneDto request)
        {
            // The verification DTO is the only argument.
            object[] arguments = [request];
            // The lookup uses ______typeParameters60, the twin of ______typeParameters56.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.VerifyStorePhoneResponseDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("VerifyStorePhoneAsync", ______typeParameters60)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.ChangeStorePasswordAsync(global::Mobile_Core.Models.Auth.ChangePasswordDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.ChangeStorePasswordAsync(global::Mobile_Core.Models.Auth.ChangePasswordDto request)
        {
            // The Auth ChangePasswordDto is the only argument.
            object[] arguments = [request];
            // The lookup uses ______typeParameters61, the twin of ______typeParameters57. The
            // payload is untyped.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ChangeStorePasswordAsync", ______typeParameters61)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.RegisterPushTokenAsync(global::Mobile_Core.Models.RegisterPushTokenDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.RegisterPushTokenAsync(global::Mobile_Core.Models.RegisterPushTokenDto request)
        {
            // The push-token DTO is the only argument.
            object[] arguments = [request];
            // The lookup uses ______typeParameters62, the twin of ______typeParameters58.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RegisterPushTokenAsync", ______typeParameters62)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAllStoresAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllStoresAsync()
        {
            // This call takes no parameters, so both arrays are empty.
            object[] arguments = [];
            // This returns a List<StoreDto> wrapper, the same as the public method.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllStoresAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetStoreByIdAsync(int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetStoreByIdAsync(int id)
        {
            // The id is boxed at index zero.
            object[] arguments = [id];
            // The lookup uses ______typeParameters30, which is [int].
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStoreByIdAsync", ______typeParameters30)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.CreateStoreAsync(global::Mobile_Core.Models.StoreCreateDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateStoreAsync(global::Mobile_Core.Models.StoreCreateDto request)
        {
            // The creation DTO is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters31, which holds StoreCreateDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateStoreAsync", ______typeParameters31)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.UpdateStoreGeofenceAsync(int, global::Mobile_Core.Models.UpdateGeofenceDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateStoreGeofenceAsync(int id, global::Mobile_Core.Models.UpdateGeofenceDto request)
        {
            // The id comes first and the geofence DTO second, the same order as
            // ______typeParameters32.
            object[] arguments = [id, request];
            // ______typeParameters32 repeats the public method's [int, UpdateGeofenceDto] list.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateStoreGeofenceAsync", ______typeParameters32)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetNearbyStoresAsync(double, double)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetNearbyStoresAsync(double lat, double lng)
        {
            // The latitude stays at index zero and the longitude at index one, because the shared
            // double type cannot catch a swap.
            object[] arguments = [lat, lng];
            // The lookup uses ______typeParameters33, which is [double, double].
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.StoreDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetNearbyStoresAsync", ______typeParameters33)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreAsync()
        {
            // There are no arguments, so only the HttpClient shapes the request.
            object[] arguments = [];
            // This returns a single StoreDto wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.StoreDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMyStoreAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreOrdersAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetMyStoreOrdersAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps List<OrderDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetMyStoreOrdersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAllNeighborhoodsAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllNeighborhoodsAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps List<NeighborhoodDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.NeighborhoodDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllNeighborhoodsAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.CreateNeighborhoodAsync(global::Mobile_Core.Models.NeighborhoodCreateDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateNeighborhoodAsync(global::Mobile_Core.Models.NeighborhoodCreateDto request)
        {
            // The NeighborhoodCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters34.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.NeighborhoodDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateNeighborhoodAsync", ______typeParameters34)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetCustomerAddressesAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetCustomerAddressesAsync()
        {
            // This call takes no parameters, so the HttpClient alone shapes the request.
            object[] arguments = [];
            // The result wraps List<AddressDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AddressDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCustomerAddressesAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.CreateAddressAsync(global::Mobile_Core.Models.AddressCreateDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.AddressDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateAddressAsync(global::Mobile_Core.Models.AddressCreateDto request)
        {
            // The AddressCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters35.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.AddressDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateAddressAsync", ______typeParameters35)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.CreateOrderAsync(global::Mobile_Core.Models.OrderCreateDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateOrderAsync(global::Mobile_Core.Models.OrderCreateDto request)
        {
            // The OrderCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters36, and the payload is an OrderDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrderAsync", ______typeParameters36)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAllOrdersAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllOrdersAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps List<OrderDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.OrderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllOrdersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetOrderByIdAsync(int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetOrderByIdAsync(int id)
        {
            // The id is boxed at index zero.
            object[] arguments = [id];
            // The lookup uses ______typeParameters37, which is [int].
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetOrderByIdAsync", ______typeParameters37)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.UpdateOrderStatusAsync(int, global::Mobile_Core.Models.UpdateOrderStatusDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateOrderStatusAsync(int id, global::Mobile_Core.Models.UpdateOrderStatusDto request)
        {
            // The id comes first, then the status DTO.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters38, which is [int, UpdateOrderStatusDto].
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateOrderStatusAsync", ______typeParameters38)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.AcceptOrderAsync(int, global::Mobile_Core.Models.AcceptOrderDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptOrderAsync(int id, global::Mobile_Core.Models.AcceptOrderDto request)
        {
            // The id comes first, then the AcceptOrderDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters39, and the payload is an OrderDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AcceptOrderAsync", ______typeParameters39)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.DeclineOrderAsync(int, global::Mobile_Core.Models.DeclineOrderDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>> global::Mobile_Core.Api.IJalvovioApiClient.DeclineOrderAsync(int id, global::Mobile_Core.Models.DeclineOrderDto request)
        {
            // The id comes first, then the DeclineOrderDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters40.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.OrderDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeclineOrderAsync", ______typeParameters40)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetOrderMessagesAsync(int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetOrderMessagesAsync(int orderId)
        {
            // orderId is the only argument.
            object[] arguments = [orderId];
            // The lookup uses ______typeParameters41, and the wrapper holds List<ChatMessageDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ChatMessageDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetOrderMessagesAsync", ______typeParameters41)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.SendMessageAsync(int, global::Mobile_Core.Models.SendMessageRequestDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ChatMessageDto>> global::Mobile_Core.Api.IJalvovioApiClient.SendMessageAsync(int orderId, global::Mobile_Core.Models.SendMessageRequestDto request)
        {
            // orderId comes first, then the message DTO.
            object[] arguments = [orderId, request];
            // The lookup uses ______typeParameters42.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ChatMessageDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SendMessageAsync", ______typeParameters42)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.MarkMessageAsReadAsync(int, int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.MarkMessageAsReadAsync(int orderId, int messageId)
        {
            // orderId stays at index zero and messageId at index one, because
            // ______typeParameters43 is [int, int] and cannot tell them apart.
            object[] arguments = [orderId, messageId];
            // The payload is untyped, so read success from the wrapper.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("MarkMessageAsReadAsync", ______typeParameters43)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAllBookingsAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllBookingsAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps List<BookingDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.BookingDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllBookingsAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.CreateBookingAsync(global::Mobile_Core.Models.BookingCreateDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.CreateBookingAsync(global::Mobile_Core.Models.BookingCreateDto request)
        {
            // The BookingCreateDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters44.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters44)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetBookingByIdAsync(int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetBookingByIdAsync(int id)
        {
            // The id is boxed at index zero.
            object[] arguments = [id];
            // The lookup uses ______typeParameters45, which is [int].
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBookingByIdAsync", ______typeParameters45)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.UpdateBookingStatusAsync(int, global::Mobile_Core.Models.UpdateBookingStatusDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateBookingStatusAsync(int id, global::Mobile_Core.Models.UpdateBookingStatusDto request)
        {
            // The id comes first, then the booking status DTO.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters46.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateBookingStatusAsync", ______typeParameters46)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.AcceptBookingAsync(int, global::Mobile_Core.Models.AcceptBookingDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.AcceptBookingAsync(int id, global::Mobile_Core.Models.AcceptBookingDto request)
        {
            // The id comes first, then the AcceptBookingDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters47, and the payload is a BookingDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AcceptBookingAsync", ______typeParameters47)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.DeclineBookingAsync(int, global::Mobile_Core.Models.DeclineBookingDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>> global::Mobile_Core.Api.IJalvovioApiClient.DeclineBookingAsync(int id, global::Mobile_Core.Models.DeclineBookingDto request)
        {
            // The id comes first, then the DeclineBookingDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters48.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.BookingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters48)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetProviderAvailabilityAsync(int)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetProviderAvailabilityAsync(int id)
        {
            // The id is the only argument.
            object[] arguments = [id];
            // The lookup uses ______typeParameters49, and the payload is a
            // ProviderAvailabilityDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProviderAvailabilityAsync", ______typeParameters49)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.UpdateProviderAvailabilityAsync(int, global::Mobile_Core.Models.UpdateProviderAvailabilityDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateProviderAvailabilityAsync(int id, global::Mobile_Core.Models.UpdateProviderAvailabilityDto request)
        {
            // The id comes first, then the availability DTO.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters50.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.ProviderAvailabilityDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateProviderAvailabilityAsync", ______typeParameters50)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAvailableSlotsAsync(int, System.DateTime)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAvailableSlotsAsync(int id, global::System.DateTime date)
        {
            // The id comes first, then the DateTime, both boxed.
            object[] arguments = [id, date];
            // The lookup uses ______typeParameters51, which is [int, DateTime]. The wrapper holds
            // List<AvailableSlotDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.AvailableSlotDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAvailableSlotsAsync", ______typeParameters51)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetAllProvidersAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>> global::Mobile_Core.Api.IJalvovioApiClient.GetAllProvidersAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps List<ProviderDto>.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::Mobile_Core.Models.ProviderDto>>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAllProvidersAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.AssignOrderToProviderAsync(int, global::Mobile_Core.Models.AssignOrderDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>> global::Mobile_Core.Api.IJalvovioApiClient.AssignOrderToProviderAsync(int id, global::Mobile_Core.Models.AssignOrderDto request)
        {
            // The id comes first, then the AssignOrderDto.
            object[] arguments = [id, request];
            // The lookup uses ______typeParameters52, and the payload is untyped.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<object>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AssignOrderToProviderAsync", ______typeParameters52)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.GetProfileAsync()" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.GetProfileAsync()
        {
            // This call takes no parameters.
            object[] arguments = [];
            // The result wraps a UserProfileDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", [])).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.UpdateProfileAsync(global::Mobile_Core.Models.UpdateProfileDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>> global::Mobile_Core.Api.IJalvovioApiClient.UpdateProfileAsync(global::Mobile_Core.Models.UpdateProfileDto request)
        {
            // The UpdateProfileDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters53.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.UserProfileDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateProfileAsync", ______typeParameters53)).Invoke(Client, arguments)).ConfigureAwait(false);
        }

        /// <inheritdoc cref="global::Mobile_Core.Api.IJalvovioApiClient.SubmitFeedbackAsync(global::Mobile_Core.Models.SubmitFeedbackDto)" />
        async global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.FeedbackDto>> global::Mobile_Core.Api.IJalvovioApiClient.SubmitFeedbackAsync(global::Mobile_Core.Models.SubmitFeedbackDto request)
        {
            // The SubmitFeedbackDto is argument zero.
            object[] arguments = [request];
            // The lookup uses ______typeParameters54, and the payload is a FeedbackDto.
            return await ((global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::Mobile_Core.Models.FeedbackDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SubmitFeedbackAsync", ______typeParameters54)).Invoke(Client, arguments)).ConfigureAwait(false);
        }
#nullable disable
        /// <summary>
        /// This holds the parameter types of the public RequestOtpAsync and is passed with its name
        /// to the builder. As a static readonly field it is initialized once for the class and
        /// shared by every call. Its entries must list the method's parameter types in declaration
        /// order.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters =
        [
            typeof(global::Mobile_Core.Models.RequestOtpDto)];

        /// <summary>
        /// This is [VerifyOtpDto], used by the public VerifyOtpAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters0 =
        [
            typeof(global::Mobile_Core.Models.VerifyOtpDto)];

        /// <summary>
        /// This is [StoreLoginDto], used by the public StoreLoginAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters1 =
        [
            typeof(global::Mobile_Core.Models.StoreLoginDto)];

        /// <summary>
        /// This is [int], used by the public GetStoreByIdAsync, and the entry stands for its id.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters2 =
        [
            typeof(int)];

        /// <summary>
        /// This is [StoreCreateDto], used by the public CreateStoreAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters3 =
        [
            typeof(global::Mobile_Core.Models.StoreCreateDto)];

        /// <summary>
        /// This is [int, UpdateGeofenceDto], used by the public UpdateStoreGeofenceAsync. Its order
        /// must match the arguments array, with the id first.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters4 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateGeofenceDto)];

        /// <summary>
        /// This is [double, double], used by the public GetNearbyStoresAsync, with latitude first
        /// and longitude second.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters5 =
        [
            typeof(double),
        typeof(double)];

        /// <summary>
        /// This is [NeighborhoodCreateDto], used by the public CreateNeighborhoodAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters6 =
        [
            typeof(global::Mobile_Core.Models.NeighborhoodCreateDto)];

        /// <summary>
        /// This is [AddressCreateDto], used by the public CreateAddressAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters7 =
        [
            typeof(global::Mobile_Core.Models.AddressCreateDto)];

        /// <summary>
        /// This is [OrderCreateDto], used by the public CreateOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters8 =
        [
            typeof(global::Mobile_Core.Models.OrderCreateDto)];

        /// <summary>
        /// This is [int], used by the public GetOrderByIdAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters9 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateOrderStatusDto], used by the public UpdateOrderStatusAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters10 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateOrderStatusDto)];

        /// <summary>
        /// This is [int, AcceptOrderDto], used by the public AcceptOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters11 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AcceptOrderDto)];

        /// <summary>
        /// This is [int, DeclineOrderDto], used by the public DeclineOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters12 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.DeclineOrderDto)];

        /// <summary>
        /// This is [int], used by the public GetOrderMessagesAsync for its orderId.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters13 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, SendMessageRequestDto], used by the public SendMessageAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters14 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.SendMessageRequestDto)];

        /// <summary>
        /// This is [int, int], used by the public MarkMessageAsReadAsync, with orderId first and
        /// messageId second.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters15 =
        [
            typeof(int),
        typeof(int)];

        /// <summary>
        /// This is [BookingCreateDto], used by the public CreateBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters16 =
        [
            typeof(global::Mobile_Core.Models.BookingCreateDto)];

        /// <summary>
        /// This is [int], used by the public GetBookingByIdAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters17 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateBookingStatusDto], used by the public UpdateBookingStatusAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters18 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateBookingStatusDto)];

        /// <summary>
        /// This is [int, AcceptBookingDto], used by the public AcceptBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters19 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AcceptBookingDto)];

        /// <summary>
        /// This is [int, DeclineBookingDto], used by the public DeclineBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters20 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.DeclineBookingDto)];

        /// <summary>
        /// This is [int], used by the public GetProviderAvailabilityAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters21 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateProviderAvailabilityDto], used by the public
        /// UpdateProviderAvailabilityAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters22 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateProviderAvailabilityDto)];

        /// <summary>
        /// This is [int, DateTime], used by the public GetAvailableSlotsAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters23 =
        [
            typeof(int),
        typeof(global::System.DateTime)];

        /// <summary>
        /// This is [int, AssignOrderDto], used by the public AssignOrderToProviderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters24 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AssignOrderDto)];

        /// <summary>
        /// This is [UpdateProfileDto], used by the public UpdateProfileAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters25 =
        [
            typeof(global::Mobile_Core.Models.UpdateProfileDto)];

        /// <summary>
        /// This is [SubmitFeedbackDto], used by the public SubmitFeedbackAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters26 =
        [
            typeof(global::Mobile_Core.Models.SubmitFeedbackDto)];

        /// <summary>
        /// From here to ______typeParameters54, the arrays serve the explicit interface
        /// implementations. This one is [RequestOtpDto], matching ______typeParameters.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters27 =
        [
            typeof(global::Mobile_Core.Models.RequestOtpDto)];

        /// <summary>
        /// This is [VerifyOtpDto], used by the explicit VerifyOtpAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters28 =
        [
            typeof(global::Mobile_Core.Models.VerifyOtpDto)];

        /// <summary>
        /// This is [StoreLoginDto], used by the explicit StoreLoginAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters29 =
        [
            typeof(global::Mobile_Core.Models.StoreLoginDto)];

        /// <summary>
        /// This is [int], used by the explicit GetStoreByIdAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters30 =
        [
            typeof(int)];

        /// <summary>
        /// This is [StoreCreateDto], used by the explicit CreateStoreAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters31 =
        [
            typeof(global::Mobile_Core.Models.StoreCreateDto)];

        /// <summary>
        /// This is [int, UpdateGeofenceDto], used by the explicit UpdateStoreGeofenceAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters32 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateGeofenceDto)];

        /// <summary>
        /// This is [double, double], used by the explicit GetNearbyStoresAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters33 =
        [
            typeof(double),
        typeof(double)];

        /// <summary>
        /// This is [NeighborhoodCreateDto], used by the explicit CreateNeighborhoodAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters34 =
        [
            typeof(global::Mobile_Core.Models.NeighborhoodCreateDto)];

        /// <summary>
        /// This is [AddressCreateDto], used by the explicit CreateAddressAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters35 =
        [
            typeof(global::Mobile_Core.Models.AddressCreateDto)];

        /// <summary>
        /// This is [OrderCreateDto], used by the explicit CreateOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters36 =
        [
            typeof(global::Mobile_Core.Models.OrderCreateDto)];

        /// <summary>
        /// This is [int], used by the explicit GetOrderByIdAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters37 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateOrderStatusDto], used by the explicit UpdateOrderStatusAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters38 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateOrderStatusDto)];

        /// <summary>
        /// This is [int, AcceptOrderDto], used by the explicit AcceptOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters39 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AcceptOrderDto)];

        /// <summary>
        /// This is [int, DeclineOrderDto], used by the explicit DeclineOrderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters40 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.DeclineOrderDto)];

        /// <summary>
        /// This is [int], used by the explicit GetOrderMessagesAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters41 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, SendMessageRequestDto], used by the explicit SendMessageAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters42 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.SendMessageRequestDto)];

        /// <summary>
        /// This is [int, int], used by the explicit MarkMessageAsReadAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters43 =
        [
            typeof(int),
        typeof(int)];

        /// <summary>
        /// This is [BookingCreateDto], used by the explicit CreateBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters44 =
        [
            typeof(global::Mobile_Core.Models.BookingCreateDto)];

        /// <summary>
        /// This is [int], used by the explicit GetBookingByIdAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters45 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateBookingStatusDto], used by the explicit UpdateBookingStatusAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters46 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateBookingStatusDto)];

        /// <summary>
        /// This is [int, AcceptBookingDto], used by the explicit AcceptBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters47 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AcceptBookingDto)];

        /// <summary>
        /// This is [int, DeclineBookingDto], used by the explicit DeclineBookingAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters48 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.DeclineBookingDto)];

        /// <summary>
        /// This is [int], used by the explicit GetProviderAvailabilityAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters49 =
        [
            typeof(int)];

        /// <summary>
        /// This is [int, UpdateProviderAvailabilityDto], used by the explicit
        /// UpdateProviderAvailabilityAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters50 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.UpdateProviderAvailabilityDto)];

        /// <summary>
        /// This is [int, DateTime], used by the explicit GetAvailableSlotsAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters51 =
        [
            typeof(int),
        typeof(global::System.DateTime)];

        /// <summary>
        /// This is [int, AssignOrderDto], used by the explicit AssignOrderToProviderAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters52 =
        [
            typeof(int),
        typeof(global::Mobile_Core.Models.AssignOrderDto)];

        /// <summary>
        /// This is [UpdateProfileDto], used by the explicit UpdateProfileAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters53 =
        [
            typeof(global::Mobile_Core.Models.UpdateProfileDto)];

        /// <summary>
        /// This is [SubmitFeedbackDto], used by the explicit SubmitFeedbackAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters54 =
        [
            typeof(global::Mobile_Core.Models.SubmitFeedbackDto)];

        /// <summary>
        /// This is [StoreRegisterDto], used by the public RegisterStoreAsync. The arrays from here
        /// on go back to the public methods before the last four explicit ones.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters55 =
        [
            typeof(global::Mobile_Core.Models.StoreRegisterDto)];

        /// <summary>
        /// This is [VerifyStorePhoneDto], used by the public VerifyStorePhoneAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters56 =
        [
            typeof(global::Mobile_Core.Models.VerifyStorePhoneDto)];

        /// <summary>
        /// This is [ChangePasswordDto] from the Auth models, used by the public
        /// ChangeStorePasswordAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters57 =
        [
            typeof(global::Mobile_Core.Models.Auth.ChangePasswordDto)];

        /// <summary>
        /// This is [RegisterPushTokenDto], used by the public RegisterPushTokenAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters58 =
        [
            typeof(global::Mobile_Core.Models.RegisterPushTokenDto)];

        /// <summary>
        /// This is [StoreRegisterDto], used by the explicit RegisterStoreAsync and matching
        /// ______typeParameters55.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters59 =
        [
            typeof(global::Mobile_Core.Models.StoreRegisterDto)];

        /// <summary>
        /// This is [VerifyStorePhoneDto], used by the explicit VerifyStorePhoneAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters60 =
        [
            typeof(global::Mobile_Core.Models.VerifyStorePhoneDto)];

        /// <summary>
        /// This is [ChangePasswordDto], used by the explicit ChangeStorePasswordAsync.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters61 =
        [
            typeof(global::Mobile_Core.Models.Auth.ChangePasswordDto)];

        /// <summary>
        /// This is [RegisterPushTokenDto], used by the explicit RegisterPushTokenAsync and matching
        /// ______typeParameters58.
        /// </summary>
        private static readonly global::System.Type[] ______typeParameters62 =
        [
            typeof(global::Mobile_Core.Models.RegisterPushTokenDto)];
    }
}
#nullable enable
#pragma warning restore
