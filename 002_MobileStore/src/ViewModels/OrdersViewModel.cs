/*
 * Loads the signed-in store's orders into an observable list that the page binds to, and opens the
 * feedback page. A successful load replaces the whole list. A failed load keeps the earlier
 * contents and only sets the error text.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mobile_Core.Api;
using Mobile_Core.Models;
using Mobile_Store.Views;

namespace Mobile_Store.ViewModels;

public partial class OrdersViewModel : ObservableObject
{
    private readonly IJalvovioApiClient _apiClient;

    public ObservableCollection<OrderDto> Orders { get; } = new();

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string? errorMessage;

    public OrdersViewModel(IJalvovioApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    [RelayCommand]
    private async Task LoadOrdersAsync()
    {
        // While a load is running, further triggers, such as the page appearing again, are
        // ignored.
        if (IsBusy) return;

        try
        {
            IsBusy = true;
            ErrorMessage = null;

            // The bearer token of the signed-in store selects its orders.
            var response = await _apiClient.GetMyStoreOrdersAsync();

            // A successful status with no body counts as a failure.
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                Orders.Clear();
                foreach (var order in response.Content)
                {
                    Orders.Add(order);
                }
            }
            else
            {
                ErrorMessage = "Failed to load orders.";
            }
        }
        catch (Exception ex)
        {
            ErrorMessage = $"Failed to load orders: {ex.Message}";
        }
        finally
        {
            IsBusy = false;
        }
    }

    [RelayCommand]
    private async Task OpenFeedbackAsync()
    {
        // Navigates by the route name registered in AppShell's constructor.
        await Shell.Current.GoToAsync(nameof(FeedbackPage));
    }
}
