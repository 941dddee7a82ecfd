/*
 * Reads the stored bearer token for every outgoing HTTP request and attaches it before passing the
 * request down the handler pipeline. Requests are sent unchanged when no token is stored.
 */
using System.Net.Http.Headers;

namespace Mobile_Core.Services;

/// <summary>
/// Delegating handler that adds JWT token to all requests
/// </summary>
public class AuthHeaderHandler : DelegatingHandler
{
    private readonly ISecureStorageService _secureStorage;

    public AuthHeaderHandler(ISecureStorageService secureStorage)
    {
        _secureStorage = secureStorage;
    }

    protected override async Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        // Get stored JWT token
        var token = await _secureStorage.GetAsync("auth_token");

        // Add Authorization header if token exists
        if (!string.IsNullOrEmpty(token))
        {
            // Replaces any Authorization header the caller already set. The token is read again on
            // every send, so a token saved or removed under "auth_token" takes effect on the next
            // request.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        // Send the request
        return await base.SendAsync(request, cancellationToken);
    }
}
