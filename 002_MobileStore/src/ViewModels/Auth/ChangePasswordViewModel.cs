/*
 * Backs the change-password screen, holding the three password fields, a busy flag and the status
 * texts. Its one command checks the fields locally and then sends the current and new password
 * through the API client. On success it replaces the window's page with the app shell. On a
 * refusal it shows the server's own error text when the body carries one. Network failures,
 * timeouts and other exceptions each get their own message.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Models.Auth;
using Refit;

namespace Mobile_Store.ViewModels.Auth;

public partial class ChangePasswordViewModel : ObservableObject
{
    private readonly IJalvovioApiClient _apiClient;

    [ObservableProperty]
    private string currentPassword = string.Empty;

    [ObservableProperty]
    private string newPassword = string.Empty;

    [ObservableProperty]
    private string confirmPassword = string.Empty;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private string? successMessage;

    public ChangePasswordViewModel(IJalvovioApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    [RelayCommand]
    private async Task ChangePasswordAsync()
    {
        // A run already in progress makes a second tap return at once.
        if (IsBusy) return;

        try
        {
            IsBusy = true;
            // SuccessMessage is not cleared here, so an earlier success text stays until it is
            // replaced.
            ErrorMessage = null;

            if (string.IsNullOrWhiteSpace(CurrentPassword))
            {
                ErrorMessage = "Current password is required.";
                return;
            }

            if (string.IsNullOrWhiteSpace(NewPassword))
            {
                ErrorMessage = "New password is required.";
                return;
            }

            // This runs after the emptiness check, so "abcde" gets this message while an empty or
            // blank value gets the required one.
            if (NewPassword.Length < 6)
            {
                ErrorMessage = "Password must be at least 6 characters.";
                return;
            }

            // ConfirmPassword is only compared here and never sent; "abcdef" against an empty
            // confirmation fails this check.
            if (NewPassword != ConfirmPassword)
            {
                ErrorMessage = "Passwords do not match.";
                return;
            }

            // The bearer token saved by the login goes with this call.
            var response = await _apiClient.ChangeStorePasswordAsync(new ChangePasswordDto(CurrentPassword, NewPassword));

            if (response.IsSuccessStatusCode)
            {
                SuccessMessage = "Password changed successfully.";

                // Open the dashboard: the AppShell from the services becomes the window's page.
                var appShell = Microsoft.Maui.Controls.Application.Current?.Handler?.MauiContext?.Services?.GetService<AppShell>();
                // The count check keeps Windows[0] from throwing when no window exists, and the
                // page swap is posted to the main thread because window pages are UI state.
                if (appShell != null && Microsoft.Maui.Controls.Application.Current?.Windows.Count > 0)
                {
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        Microsoft.Maui.Controls.Application.Current.Windows[0].Page = appShell;
                    });
                }
            }
            else
            {
                // With Refit's ApiException the error body can be read as JSON. A body such as
                // {"error": "Current password is incorrect."} yields that text, and a body without
                // an "error" key falls back to the generic message.
                var errorContent = response.Error is ApiException apiException
                    ? await apiException.GetContentAsAsync<Dictionary<string, string>>()
                    : null;

                ErrorMessage = errorContent?.GetValueOrDefault("error") ?? "Failed to change password. Please try again.";
            }
        }
        catch (System.Net.Http.HttpRequestException ex)
        {
            ErrorMessage = $"Network error: Cannot connect to server. Please check your connection.\nDetails: {ex.Message}";
        }
        catch (TaskCanceledException)
        {
            ErrorMessage = "Request timed out. Please check if the API server is running and accessible.";
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Password change failed: {ex.Message}";
        }
        finally
        {
            // This runs on every exit, including the early validation returns, so the command can
            // be used again.
            IsBusy = false;
        }
    }
}
