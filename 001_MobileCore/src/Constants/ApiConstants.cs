using System;

namespace Mobile_Core.Constants;

/// <summary>
/// An empty OverrideUrl counts as unset, so GetBaseUrl falls back to ProductionUrl. The local URLs
/// take effect by assigning one of them to OverrideUrl.
/// </summary>
public static class ApiConstants
{
    // API URLs for different environments
    public const string LocalAndroidEmulatorUrl = "http://10.0.2.2:5369";
    public const string LocalAndroidPhysicalUrl = "http://192.168.86.31:5369";
    public const string LocalUrl = "http://localhost:5369";
    public const string ProductionUrl = "https://api.example";

    // Runtime override - set this to switch APIs without restarting app
    public static string? OverrideUrl = null;

    // Get current base URL
    public static string GetBaseUrl()
    {
        // Use override if set
        if (!string.IsNullOrEmpty(OverrideUrl))
            return OverrideUrl;

        // Default to production for all platforms
        return ProductionUrl;
    }

    // Timeouts
    public static readonly TimeSpan HttpTimeout = TimeSpan.FromSeconds(30);
    public static readonly TimeSpan UploadTimeout = TimeSpan.FromMinutes(5);

    // Retry Policy
    public const int MaxRetryAttempts = 3;
    public static readonly TimeSpan RetryDelay = TimeSpan.FromSeconds(2);
}
