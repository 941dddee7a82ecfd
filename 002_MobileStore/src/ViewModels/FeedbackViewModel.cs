/*
 * Backs the feedback form. Commands set the category and an optional rating. Submitting trims and
 * length-checks the message, then sends it with the category, rating and optional contact email,
 * marked as coming from the store app. On success the form resets to its defaults. The loading
 * flag blocks overlapping submissions, and a rejected response and an exception show the same
 * error text.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mobile_Core.Api;
using Mobile_Core.Extensions;
using Mobile_Core.Models;

namespace Mobile_Store.ViewModels;

public partial class FeedbackViewModel : ObservableObject
{
    private readonly IJalvovioApiClient _apiClient;

    [ObservableProperty]
    private string category = "General";

    /// <summary>
    /// Null until a rating button is tapped; the rating is optional.
    /// </summary>
    [ObservableProperty]
    private int? rating;

    [ObservableProperty]
    private string message = string.Empty;

    [ObservableProperty]
    private string contactEmail = string.Empty;

    [ObservableProperty]
    private bool isLoading;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private string? successMessage;

    public FeedbackViewModel(IJalvovioApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    [RelayCommand]
    private void SetCategory(string category)
    {
        Category = category;
    }

    [RelayCommand]
    private void SetRating(string rating)
    {
        // The rating arrives as the command parameter string, and int.Parse throws unless that
        // string is a whole number.
        Rating = int.Parse(rating);
    }

    [RelayCommand]
    private async Task SubmitFeedbackAsync()
    {
        if (IsLoading) return;

        try
        {
            IsLoading = true;
            ErrorMessage = null;
            SuccessMessage = null;

            // The length rules use the trimmed text, so nine letters padded with spaces count as 9
            // and are refused; 10 to 500 characters pass.
            var text = Message.Trim();
            if (text.Length == 0)
            {
                ErrorMessage = L.Get("EnterFeedbackMessage");
                return;
            }

            if (text.Length < 10)
            {
                ErrorMessage = L.Get("FeedbackTooShort");
                return;
            }

            if (text.Length > 500)
            {
                ErrorMessage = L.Get("FeedbackTooLong");
                return;
            }

            // A blank email becomes null, so no contact address is sent instead of an empty one.
            var email = string.IsNullOrWhiteSpace(ContactEmail) ? null : ContactEmail.Trim();
            var response = await _apiClient.SubmitFeedbackAsync(new SubmitFeedbackDto("store", Category, text, Rating, email));

            if (response.IsSuccessStatusCode)
            {
                SuccessMessage = L.Get("FeedbackSubmitted");
                Category = "General";
                Rating = null;
                Message = string.Empty;
                ContactEmail = string.Empty;
            }
            else
            {
                ErrorMessage = L.Get("FeedbackSubmitFailed");
            }
        }
        catch (Exception)
        {
            ErrorMessage = L.Get("FeedbackSubmitFailed");
        }
        finally
        {
            IsLoading = false;
        }
    }

    [RelayCommand]
    private async Task GoBackAsync()
    {
        // ".." navigates back one level in the Shell navigation stack.
        await Shell.Current.GoToAsync("..");
    }
}
