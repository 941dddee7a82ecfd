using System.Threading.Tasks;

namespace Mobile_Core.Services;

public interface IAuthService
{
    Task<bool> RequestOtpAsync(string phone);
    /// <summary>
    /// The tuple-returning calls report failure through the flag; the sign-in calls carry the token
    /// (null on failure) and TestApiConnectionAsync a message, while RequestOtpAsync returns only a
    /// flag.
    /// </summary>
    Task<(bool success, string? token)> VerifyOtpAsync(string phone, string otp);
    Task<(bool success, string? token, bool isFirstTime)> StoreLoginAsync(string storeCode, string password);
    Task<string?> GetTokenAsync();
    Task SaveTokenAsync(string token);
    Task<bool> IsAuthenticatedAsync();
    Task LogoutAsync();
    Task<string?> GetStoredPhoneAsync();
    Task<(bool success, string message)> TestApiConnectionAsync();
}
