/*
 * Runs a two-step store sign-up screen. It collects store details, a location and a password,
 * sends them to the API, then checks a phone code and, on success, saves the returned token and
 * replaces the window's page with the AppShell. StoreId is set and CurrentStep moves to 2 only
 * after a successful registration, and the verify and resend commands do nothing until StoreId has
 * a value. IsBusy stops the register, verify and resend commands from overlapping, and
 * IsGettingLocation does the same for the location lookup. Failures are reported through
 * ErrorMessage and are not rethrown.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Models;
using Mobile_Core.Services;
using Refit;

namespace Mobile_Store.ViewModels.Auth;

    public partial class RegistrationViewModel : ObservableObject
    {
        /// <summary>
        /// Used for registration and phone verification; ResendOtpAsync calls the same registration
        /// endpoint again.
        /// </summary>
        private readonly IJalvovioApiClient _apiClient;
        /// <summary>
        /// Stores the token from a successful verification, so the user is logged in without a
        /// separate login step.
        /// </summary>
        private readonly IAuthService _authService;
        private readonly INotificationService _notificationService;

            /// <summary>
            /// Only RegisterAsync changes this, setting it to 2 after a successful response;
            /// nothing in this class sets it back to 1.
            /// </summary>
            [ObservableProperty]
            private int currentStep = 1; // 1 = Store info, 2 = OTP verification
    
            [ObservableProperty]
            private string phoneNumber = string.Empty;
    
            [ObservableProperty]
            private string otp = string.Empty;
    
            /// <summary>
            /// Null until registration succeeds; VerifyOtpAsync and ResendOtpAsync return at once
            /// while it is null.
            /// </summary>
            [ObservableProperty]
            private int? storeId;
    
            // Store Info
            [ObservableProperty]
            private string storeName = string.Empty;
    
            /// <summary>
            /// RegisterAsync sends null instead of a blank or whitespace value.
            /// </summary>
            [ObservableProperty]
            private string storeNameAr = string.Empty;  // Arabic name (optional)
    
            [ObservableProperty]
            private string email = string.Empty;
    
            /// <summary>
            /// Starts as the first entry of StoreTypeOptions and is sent unchanged in the
            /// registration request.
            /// </summary>
            [ObservableProperty]
            private string storeType = "grocery";
    
            /// <summary>
            /// Choices for StoreType; StoreType is not checked against this list before sending.
            /// </summary>
            public List<string> StoreTypeOptions { get; } = new()
            {
                "grocery",
                "barber",
                "restaurant",
                "pharmacy",
                "plumber",
                "electrician"
            };
    
            /// <summary>
            /// RegisterAsync treats 0 here together with a Longitude of 0 as "no location set", so
            /// a point at exactly 0, 0 is rejected.
            /// </summary>
            [ObservableProperty]
            private double latitude = 0;
    
            [ObservableProperty]
            private double longitude = 0;
    
            /// <summary>
            /// Set first to the raw coordinates, then replaced by a place name if reverse geocoding
            /// succeeds.
            /// </summary>
            [ObservableProperty]
            private string locationText = string.Empty;
    
            // Password
            [ObservableProperty]
            private string password = string.Empty;
    
            [ObservableProperty]
            private string confirmPassword = string.Empty;

            /// <summary>
            /// One flag shared by the register, verify and resend commands, so only one of them can
            /// run at a time.
            /// </summary>
            [ObservableProperty]
            private bool isBusy;
    
            [ObservableProperty]
            private string? errorMessage;
    
            [ObservableProperty]
            private string? successMessage;
    
            [ObservableProperty]
            private bool isOtpSent;
    
            [ObservableProperty]
            private bool isGettingLocation;

            public RegistrationViewModel(IJalvovioApiClient apiClient, IAuthService authService, INotificationService notificationService)
            {
                _apiClient = apiClient;
                _authService = authService;
                _notificationService = notificationService;
            }
            /// <summary>
            /// Fills Latitude and Longitude from the device, asking for high accuracy with a
            /// 30-second timeout, and reports failures by exception type.
            /// </summary>
            [RelayCommand]
    private async Task GetCurrentLocationAsync()
    {
            // Ignores repeated taps while a lookup is running; the finally block clears the flag
            // on every path.
            if (IsGettingLocation) return;

            try
            {
            IsGettingLocation = true;
            ErrorMessage = null;

            var request = new Microsoft.Maui.Devices.Sensors.GeolocationRequest
            {
                DesiredAccuracy = Microsoft.Maui.Devices.Sensors.GeolocationAccuracy.High,
                Timeout = TimeSpan.FromSeconds(30)
            };

            // A null result means no fix was obtained, which the else branch reports.
            var location = await Microsoft.Maui.Devices.Sensors.Geolocation.GetLocationAsync(request);

            if (location != null)
            {
                Latitude = location.Latitude;
                Longitude = location.Longitude;
                // F6 keeps six decimals, so 24.7136 shows as "24.713600".
                LocationText = $"{Latitude:F6}, {Longitude:F6}";

                // Reverse geocode to get address
                try
                {
                    // Inner try, so a geocoding failure keeps the coordinates and the coordinate
                    // text already set.
                    var placemarks = await Microsoft.Maui.Devices.Sensors.Geocoding.GetPlacemarksAsync(
                        location.Latitude, location.Longitude);
                    var placemark = placemarks?.FirstOrDefault();

                    if (placemark != null)
                    {
                        // Uses Locality, then SubLocality, then "Unknown"; a null CountryName
                        // leaves nothing after the comma.
                        LocationText = $"{placemark.Locality ?? placemark.SubLocality ?? "Unknown"}, {placemark.CountryName}";
                    }
                }
                catch
                {
                    // Geocoding may fail, that's ok - we still have coordinates
                }
            }
            else
            {
                ErrorMessage = "Unable to get location. Please try again.";
            }
        }
        catch (Microsoft.Maui.ApplicationModel.FeatureNotSupportedException)
        {
            ErrorMessage = "Location not supported on this device.";
        }
        catch (Microsoft.Maui.ApplicationModel.PermissionException)
        {
            ErrorMessage = "Location permission denied. Please enable in settings.";
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Error getting location: {ex.Message}";
        }
        finally
        {
            IsGettingLocation = false;
        }
    }

    /// <summary>
    /// Checks the fields in a fixed order and stops at the first failure, so only one message shows
    /// at a time.
    /// </summary>
    [RelayCommand]
    private async Task RegisterAsync()
    {
        if (IsBusy) return;

        try
        {
            IsBusy = true;
            ErrorMessage = null;

            // Each early return is inside the try, so finally still resets IsBusy.
            if (string.IsNullOrWhiteSpace(PhoneNumber))
            {
                ErrorMessage = "Phone number is required.";
                return;
            }

            if (string.IsNullOrWhiteSpace(StoreName))
            {
                ErrorMessage = "Store name is required.";
                return;
            }

            if (string.IsNullOrWhiteSpace(Email))
            {
                ErrorMessage = "Email is required.";
                return;
            }

            // For example, latitude 0 with longitude 46.7 passes, but 0 and 0 stops here.
            if (Latitude == 0 && Longitude == 0)
            {
                ErrorMessage = "Please set your store location.";
                return;
            }

            if (string.IsNullOrWhiteSpace(Password))
            {
                ErrorMessage = "Password is required.";
                return;
            }

            // Length counts UTF-16 characters, so "12345" fails and "123456" passes.
            if (Password.Length < 6)
            {
                ErrorMessage = "Password must be at least 6 characters.";
                return;
            }

            if (Password != ConfirmPassword)
            {
                ErrorMessage = "Passwords do not match.";
                return;
            }

            // Arguments are positional and must follow the record's constructor order.
            var registerDto = new StoreRegisterDto(
                PhoneNumber,
                Email,
                StoreName,
                StoreType,
                Latitude,
                Longitude,
                Password,
                string.IsNullOrWhiteSpace(StoreNameAr) ? null : StoreNameAr
            );

            var response = await _apiClient.RegisterStoreAsync(registerDto);

            // Success needs a 2xx status and a parsed body; a 2xx with no body goes to the else
            // branch.
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                StoreId = response.Content.StoreId;
                IsOtpSent = true;
                CurrentStep = 2;
                SuccessMessage = "Registration successful! Please verify your phone number.";
            }
            else
            {
                // Reads the error body as a JSON object of string values and uses its "error"
                // entry, or a generic message when that entry or the exception is missing.
                var errorContent = response.Error is ApiException apiException
                    ? await apiException.GetContentAsAsync<Dictionary<string, string>>()
                    : null;

                ErrorMessage = errorContent?.GetValueOrDefault("error") ?? "Registration failed. Please try again.";
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Registration failed: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }

        /// <summary>
        /// Sends the entered code with StoreId, and on success saves the token, tries push
        /// registration and swaps the window's page to the AppShell.
        /// </summary>
        [RelayCommand]
        private async Task VerifyOtpAsync()
        {
            if (IsBusy || StoreId == null) return;
    
            try
            {
                IsBusy = true;
                ErrorMessage = null;

                if (string.IsNullOrWhiteSpace(Otp))
                {
                    ErrorMessage = "Please enter the verification code.";
                    return;
                }

                var dto = new VerifyStorePhoneDto(StoreId.Value, Otp);
                var response = await _apiClient.VerifyStorePhoneAsync(dto);
    
                // The body's Success flag must also be true; otherwise the server's Message is
                // shown when present.
                if (response.IsSuccessStatusCode && response.Content != null && response.Content.Success)
                {
                    // OTP verified, token received
                    // Auto-login and navigate to dashboard
                    if (!string.IsNullOrEmpty(response.Content.Token))
                    {
                        // Save the token to complete login automatically
                        await _authService.SaveTokenAsync(response.Content.Token);

                        // Register for push notifications now that we have a token
                        try
                        {
                            // Errors are swallowed, so a push registration failure does not stop
                            // the login.
                            await _notificationService.RegisterTokenWithServerAsync("store");
                        }
                        catch { /* Push registration is best-effort */ }

                        // Get AppShell from DI container (main thread)
                        AppShell? appShell = null;
                        // Each link in the chain is checked because the application may have no
                        // handler or services yet.
                        if (Microsoft.Maui.Controls.Application.Current?.Handler?.MauiContext?.Services != null)
                        {
                            appShell = Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<AppShell>();
                        }

                        // If the AppShell can't be resolved, the token stays saved but the page
                        // does not change.
                        if (appShell != null)
                        {
                            // Replace window page with AppShell (navigates to first tab: Orders)
                            if (Microsoft.Maui.Controls.Application.Current?.Windows.Count > 0)
                            {
                                // Queues the page swap on the UI thread without waiting for it, so
                                // IsBusy may clear before the swap runs.
                                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                                {
                                    Microsoft.Maui.Controls.Application.Current.Windows[0].Page = appShell;
                                });
                            }
                    }
                }
            }
            else
            {
                // Also covers failed HTTP responses, where Content is null and the fallback text
                // is used.
                ErrorMessage = response.Content?.Message ?? "Invalid verification code.";
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Verification failed: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }

        /// <summary>
        /// Requests a new code by sending the registration request again. Unlike RegisterAsync, it
        /// skips validation and passes StoreNameAr as it is, even when blank.
        /// </summary>
        [RelayCommand]
        private async Task ResendOtpAsync()
        {
            if (IsBusy || StoreId == null) return;
    
            try
            {
                IsBusy = true;
                ErrorMessage = null;
    
                var registerDto = new StoreRegisterDto(
                    PhoneNumber,
                    Email,
                    StoreName,
                    StoreType,
                    Latitude,
                    Longitude,
                    Password,
                    StoreNameAr
                );
    
                var response = await _apiClient.RegisterStoreAsync(registerDto);

            if (response.IsSuccessStatusCode)
            {
                SuccessMessage = "Verification code resent!";
                // finally runs only after this delay, so IsBusy stays true for these three seconds
                // and the other commands are blocked.
                await Task.Delay(3000);
                SuccessMessage = null;
            }
            else
            {
                ErrorMessage = "Failed to resend code. Please try again.";
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Failed to resend: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// Pops the page only when the first window's page is a NavigationPage, and otherwise does
    /// nothing; no fields are reset.
    /// </summary>
    [RelayCommand]
    private async Task GoBackToLoginAsync()
    {
        if (Microsoft.Maui.Controls.Application.Current?.Windows.Count > 0)
        {
            if (Microsoft.Maui.Controls.Application.Current.Windows[0].Page is Microsoft.Maui.Controls.NavigationPage nav)
            {
                await nav.PopAsync();
            }
        }
    }
}
