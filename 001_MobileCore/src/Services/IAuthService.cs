using System.Threading.Tasks;

namespace Mobile_Core.Services;

public interface IAuthService
{
    Task<bool> RequestOtpAsync(string phone);
    /// <summary>
    /// The tuple-returning calls report failure through the flag and carry a message, while
    /// RequestOtpAsync returns only a flag.
    /// </summary>
    Task<(bool success, string message)> VerifyOtpAsync(string phone, string otp);
    Task<(bool success, string message)> StoreLoginAsync(string storeCode, string password);
    Task<string?> GetTokenAsync();
    Task SaveTokenAsync(string token);
    Task<bool> IsAuthenticatedAsync();
    Task LogoutAsync();
    Task<string?> GetStoredPhoneAsync();
    Task<(bool success, string message)> TestApiConnectionAsync();
}
