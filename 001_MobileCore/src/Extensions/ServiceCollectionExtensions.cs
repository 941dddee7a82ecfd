using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Services;
using Polly;
using Polly.Extensions.Http;
using Refit;

namespace Mobile_Core.Extensions;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// All services here are singletons and keep their state for the app's lifetime, while the API
    /// client is transient.
    /// </summary>
    public static IServiceCollection AddMobileCore(this IServiceCollection services)
    {
        // Register services
        services.AddSingleton<ISecureStorageService, SecureStorageService>();
        services.AddSingleton<IAuthService, AuthService>();
        services.AddSingleton<ILocationService, LocationService>();
        services.AddSingleton<INotificationService, NotificationService>();
        services.AddSingleton<ILocalizationService, LocalizationService>();
        services.AddSingleton<IThemeService, ThemeService>(); // Singleton for theme state

        // Register HTTP message handler
        services.AddTransient<AuthHeaderHandler>();

        // Define retry policy
        var retryPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .WaitAndRetryAsync(3, retryAttempt => 
                TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)));

        // Register Refit client with retry policy. A POST is not idempotent: the server may have
        // stored it before failing, so it is sent once.
        services.AddRefitClient<IJalvovioApiClient>(new RefitSettings
            {
                // Network failures and timeouts are thrown, as the callers' catch blocks expect,
                // rather than kept in ApiResponse.Error.
                TransportExceptionFactory = (request, exception, cancellationToken) => exception
            })
            .ConfigureHttpClient(c =>
            {
                // The base address is read each time an HttpClient is created, so a changed
                // OverrideUrl reaches only clients created afterwards.
                c.BaseAddress = new Uri(ApiConstants.GetBaseUrl());
                // This timeout covers the whole call, retries included. Three retries wait 2, 4
                // and 8 seconds, so 14 of the 30 seconds can go to waiting.
                c.Timeout = ApiConstants.HttpTimeout;
            })
            .AddHttpMessageHandler<AuthHeaderHandler>()
            .AddPolicyHandler(request => request.Method == HttpMethod.Post
                ? Policy.NoOpAsync<HttpResponseMessage>() : retryPolicy);

        return services;
    }
}
