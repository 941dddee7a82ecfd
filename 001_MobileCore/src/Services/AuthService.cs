/*
 * Wraps the API client's login calls and keeps the session in secure storage. A successful OTP
 * verification or store login saves the returned token under "auth_token", which GetTokenAsync,
 * IsAuthenticatedAsync and AuthHeaderHandler read back. The phone number is stored so an OTP can
 * be resent, and the store code is stored after a store login. Most failures come back as false or
 * null tuples, but StoreLoginAsync rethrows. LogoutAsync clears the token, phone and user id, but
 * keeps the store code.
 */
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Models;
using Refit;

namespace Mobile_Core.Services;

public class AuthService : IAuthService
{
    private readonly IJalvovioApiClient _apiClient;
    private readonly ISecureStorageService _secureStorage;

    public AuthService(IJalvovioApiClient apiClient, ISecureStorageService secureStorage)
    {
        _apiClient = apiClient;
        _secureStorage = secureStorage;
    }

    public async Task<bool> RequestOtpAsync(string phone)
    {
        try
        {
            var request = new RequestOtpDto(phone);
            var response = await _apiClient.RequestOtpAsync(request);

            // The phone is stored only on a success status. Any other response returns false and
            // writes nothing.
            if (response.IsSuccessStatusCode)
            {
                // Store the phone for resending OTP later
                await _secureStorage.SetAsync("user_phone", phone);
                return true;
            }

            return false;
        }
        catch (Exception)
        {
            // Network and deserialization errors are swallowed, so the caller sees the same false
            // as for a rejected number.
            return false;
        }
    }

    public async Task<(bool success, string? token)> VerifyOtpAsync(string phone, string otp)
    {
        try
        {
            var request = new VerifyOtpDto(phone, otp);
            var response = await _apiClient.VerifyOtpAsync(request);

            // The call needs both a success status and a deserialized body. A success with an
            // empty body counts as failure and stores nothing.
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var token = response.Content.Token;
                // The token is written before the phone. An exception from either write is caught
                // below and reported as (false, null).
                await SaveTokenAsync(token);
                await _secureStorage.SetAsync("user_phone", phone);
                return (true, token);
            }

            return (false, null);
        }
        catch (Exception)
        {
            return (false, null);
        }
    }

    public async Task<(bool success, string? token, bool isFirstTime)> StoreLoginAsync(string storeCode, string password)
    {
        try
        {
            var request = new StoreLoginDto(storeCode, password);
            var response = await _apiClient.StoreLoginAsync(request);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var token = response.Content.Token;
                await SaveTokenAsync(token);
                await _secureStorage.SetAsync("store_code", storeCode);
                // IsFirstTime is taken straight from the response body. Every failure path reports
                // it as false.
                return (true, token, response.Content.IsFirstTime);
            }

            return (false, null, false);
        }
        catch (Exception)
        {
            // Unlike the OTP methods, exceptions here reach the caller instead of becoming a false
            // result.
            throw;
        }
    }

    public async Task<string?> GetTokenAsync()
    {
        return await _secureStorage.GetAsync("auth_token");
    }

    public async Task SaveTokenAsync(string token)
    {
        await _secureStorage.SetAsync("auth_token", token);
    }

    public async Task<bool> IsAuthenticatedAsync()
    {
        var token = await GetTokenAsync();
        // This only checks that a token is present. Any non-empty stored string counts as
        // authenticated, whatever its contents or age.
        return !string.IsNullOrEmpty(token);
    }

    public async Task LogoutAsync()
    {
        // "store_code" is not removed, so it is still stored after logout.
        await _secureStorage.RemoveAsync("auth_token");
        await _secureStorage.RemoveAsync("user_phone");
        await _secureStorage.RemoveAsync("user_id");
    }

    public async Task<string?> GetStoredPhoneAsync()
    {
        return await _secureStorage.GetAsync("user_phone");
    }

    public async Task<(bool success, string message)> TestApiConnectionAsync()
    {
        try
        {
            var response = await _apiClient.PingAsync();
            if (response.IsSuccessStatusCode)
            {
                return (true, $"Connected to API server at {ApiConstants.GetBaseUrl()}");
            }
            return (false, $"Server responded with status: {response.StatusCode}");
        }
        catch (HttpRequestException ex)
        {
            return (false, $"Cannot connect to server: {ex.Message}");
        }
        catch (TaskCanceledException)
        {
            return (false, "Connection timeout - server may be unreachable");
        }
        catch (Exception ex)
        {
            return (false, $"Connection test failed: {ex.Message}");
        }
    }
}
