/*
 * Drives the store login screen: the view binds to the generated StoreCode, Password, IsBusy,
 * ErrorMessage and ConnectionStatus properties and invokes the two generated commands. Login
 * validates both fields, asks the auth service for a token and a first-time flag, stores the
 * token, then tries notification registration without letting it block login. First-time users are
 * pushed onto a change-password page; others go to the orders route, or the shell is installed as
 * the root page when no Shell is active. IsBusy is shared by both commands, so only one runs at a
 * time.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Mobile_Core.Models.Auth;
using Mobile_Core.Services;
using Mobile_Store.Views.Auth;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Mobile_Store.ViewModels.Auth;

public partial class LoginViewModel : ObservableObject
{
    private readonly IAuthService _authService;
    private readonly INotificationService _notificationService;
    /// <summary>
    /// Each annotated field gets a generated public property with change notification, such as
    /// StoreCode, which is what the view binds to.
    /// </summary>
    [ObservableProperty]
    private string storeCode = string.Empty;

    [ObservableProperty]
    private string password = string.Empty;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string? errorMessage;
    
    [ObservableProperty]
    private string? connectionStatus;

    public LoginViewModel(IAuthService authService, INotificationService notificationService)
    {
        _authService = authService;
        _notificationService = notificationService;
    }

    /// <summary>
    /// Generates LoginCommand, which the view binds to.
    /// </summary>
    [RelayCommand]
    private async Task LoginAsync()
    {
        // This check sits outside the try, so an ignored second tap does not reach the finally
        // block that clears IsBusy for the running call.
        if (IsBusy) return;

        try
        {
            IsBusy = true;
            ErrorMessage = null;

            // Validate inputs
            if (string.IsNullOrWhiteSpace(StoreCode))
            {
                ErrorMessage = "Please enter your store code.";
                // Returning inside the try still runs the finally block, so IsBusy is reset after
                // a validation message.
                return;
            }

            if (string.IsNullOrWhiteSpace(Password))
            {
                ErrorMessage = "Please enter your password.";
                return;
            }

            // Call login API
            var (success, token, isFirstTime) = await _authService.StoreLoginAsync(StoreCode, Password);

            // A reported success with an empty token falls through to the invalid-credentials
            // message.
            if (success && !string.IsNullOrEmpty(token))
            {
                // Save token
                await _authService.SaveTokenAsync(token);

                // Register notification token
                try
                {
                    // Any exception here is swallowed, so the user stays logged in even without
                    // push registration.
                    await _notificationService.RegisterTokenWithServerAsync("store");
                }
                catch (Exception)
                {
                    // Don't fail login if notification registration fails
                }

                // Check if first-time login
                if (isFirstTime)
                {
                    // Navigate to change password page
                    var app = Microsoft.Maui.Controls.Application.Current;
                    // Resolves the page from the app's service container; each null-conditional
                    // step yields null when no handler or container exists yet.
                    var changePasswordPage = app?.Handler?.MauiContext?.Services?.GetService<ChangePasswordPage>();
                    
                    if (changePasswordPage != null && Microsoft.Maui.Controls.Application.Current?.Windows.Count > 0)
                    {
                        // Pushing needs the first window's root to be a NavigationPage; any other
                        // root type gets the restart message.
                        if (Microsoft.Maui.Controls.Application.Current.Windows[0].Page is NavigationPage navPage)
                        {
                            await navPage.PushAsync(changePasswordPage);
                        }
                        else
                        {
                            ErrorMessage = "Navigation error. Please restart the app.";
                        }
                    }
                    else
                    {
                        ErrorMessage = "Navigation error. Please restart the app.";
                    }
                }
                else
                {
                    // Navigate to store dashboard
                    if (Shell.Current is not null)
                    {
                        // The leading "///" makes this an absolute Shell route, replacing the
                        // navigation stack instead of pushing onto it.
                        await Shell.Current.GoToAsync("///OrdersPage");
                    }
                    else
                    {
                        var app = Microsoft.Maui.Controls.Application.Current;
                        var appShell = app?.Handler?.MauiContext?.Services?.GetService<AppShell>();
                        
                        if (appShell != null && Microsoft.Maui.Controls.Application.Current?.Windows.Count > 0)
                        {
                            // Setting the window's root page is marshalled to the UI thread, and
                            // the method does not wait for it to complete.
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
                ErrorMessage = "Invalid store code or password.";
            }
        }
        catch (System.Net.Http.HttpRequestException ex)
        {
            ErrorMessage = $"Network error: Cannot connect to server. Please check your connection.\nDetails: {ex.Message}";
        }
        catch (TaskCanceledException)
        {
            // HttpClient timeouts surface as TaskCanceledException, so this message covers them.
            ErrorMessage = "Request timed out. Please check if the API server is running and accessible.";
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Login failed: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// Generates TestConnectionCommand.
    /// </summary>
    [RelayCommand]
    private async Task TestConnectionAsync()
    {
        if (IsBusy) return;
        
        try
        {
            IsBusy = true;
            ErrorMessage = null;
            ConnectionStatus = "Testing connection...";
            
            var (success, message) = await _authService.TestApiConnectionAsync();
            
            if (success)
            {
                ConnectionStatus = $"✅ {message}";
                ErrorMessage = null;
            }
            else
            {
                // Only one of the two messages is shown at a time: status on success, error on
                // failure.
                ConnectionStatus = null;
                ErrorMessage = $"❌ {message}";
            }
            
            // The status stays visible for five seconds; IsBusy remains true meanwhile, so both
            // commands are ignored until the delay ends.
            await Task.Delay(5000);
            ConnectionStatus = null;
        }
        catch (Exception ex)
        {
            ConnectionStatus = null;
            ErrorMessage = $"Connection test error: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }
}
