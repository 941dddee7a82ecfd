/*
 * Drives view models and services through their check order, error branches and fallbacks. Each
 * table step fills one more field and expects the next message, so a reordered check fails the
 * test. It also covers push tokens being sent only when stored, localization fallbacks, and the
 * API client retrying a failed GET but not a POST.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Maui.Storage;
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Services;
using Mobile_Store.ViewModels;
using Mobile_Store.ViewModels.Auth;
using Mobile_Store.Views.Auth;
using Xunit;

namespace Mobile.Tests;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests : AppTest
{
    [Fact]
    public async Task LoginChecksRunInOrder()
    {
        var login = ViewModel<LoginViewModel>();
        await login.LoginCommand.ExecuteAsync(null);
        // With both fields empty only the store-code message appears, which shows that it is
        // checked before the password.
        Assert.Equal("Please enter your store code.", login.ErrorMessage);
        login.StoreCode = "DEMO";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal("Please enter your password.", login.ErrorMessage);
    }

    [Fact]
    public async Task RegistrationChecksRunInOrderAndPasswordsNeedSixCharacters()
    {
        Tap("Register");
        var registration = ViewModel<RegistrationViewModel>();
        // Each step adds one field to the state left by the steps before it, so the expected
        // message is the next unmet rule.
        var steps = new (Action Fill, string Message)[]
        {
            (() => { }, "Phone number is required."),
            (() => registration.PhoneNumber = "+962700", "Store name is required."),
            (() => registration.StoreName = "Corner Shop", "Email is required."),
            (() => registration.Email = "shop@mail.example", "Please set your store location."),
            (() => registration.GetCurrentLocationCommand.Execute(null), "Password is required."),
            (() => registration.Password = "abcde", "Password must be at least 6 characters."),
            (() => registration.Password = "abcdef", "Passwords do not match."),
        };
        foreach (var (fill, message) in steps)
        {
            fill();
            await registration.RegisterCommand.ExecuteAsync(null);
            Assert.Equal(message, registration.ErrorMessage);
        }
    }

    [Fact]
    public async Task ChangePasswordRefusesInOrderThenShowsTheServersReason()
    {
        // Signs in as the demo store first, so the server call in the last step carries a store
        // token.
        var login = ViewModel<LoginViewModel>();
        login.StoreCode = "DEMO";
        login.Password = "start1";
        await login.LoginCommand.ExecuteAsync(null);
        var change = ViewModel<ChangePasswordViewModel>();
        // The last step passes every local check, so its message is the server's error text, read
        // from the JSON body.
        var steps = new (Action Fill, string Message)[]
        {
            (() => { }, "Current password is required."),
            (() => change.CurrentPassword = "wrong1", "New password is required."),
            (() => change.NewPassword = "abcde", "Password must be at least 6 characters."),
            (() => change.NewPassword = "abcdef", "Passwords do not match."),
            (() => change.ConfirmPassword = "abcdef", "Current password is incorrect."),
        };
        foreach (var (fill, message) in steps)
        {
            fill();
            await change.ChangePasswordCommand.ExecuteAsync(null);
            Assert.Equal(message, change.ErrorMessage);
        }
        // A refused change has to leave the user on the change-password page instead of switching
        // to the shell.
        Assert.IsType<ChangePasswordPage>(Phone.CurrentPage);
    }

    [Fact]
    public async Task FeedbackMessageMustHoldTenToFiveHundredCharacters()
    {
        var feedback = Get<FeedbackViewModel>();
        // Lengths 9 and 501 fall just outside the accepted range, and 10 and 500 just inside,
        // where no error is expected.
        foreach (var (length, message) in new[] { (0, "Please enter your feedback message"), (9, "Please provide more details (at least 10 characters)"),
                     (501, "Message is too long (maximum 500 characters)"), (10, null), (500, null) })
        {
            feedback.Message = new string('a', length);
            await feedback.SubmitFeedbackCommand.ExecuteAsync(null);
            Assert.Equal(message, feedback.ErrorMessage);
            // The thank-you text is expected exactly when no error is.
            Assert.Equal(message == null, feedback.SuccessMessage == "Thank you for your feedback!");
        }
    }

    [Fact]
    public async Task PushTokenIsSentOnlyWhenTheDeviceHasOne()
    {
        await SecureStorage.Default.SetAsync(AppConstants.AuthTokenKey, await ChangeDemoPasswordAsync());
        Preferences.Default.Remove(AppConstants.PushTokenKey);
        await Get<INotificationService>().RegisterTokenWithServerAsync("store");
        // With no device token the service returns before any server call, so nothing is printed.
        Assert.DoesNotContain("push token", ServerConsole);

        Preferences.Default.Set(AppConstants.PushTokenKey, "push-2");
        await Get<INotificationService>().RegisterTokenWithServerAsync("store");
        // The expected line has the form the server prints: token, app type, account kind and id.
        Assert.Contains("push token push-2 (store) for store 1", ServerConsole);
    }

    [Fact]
    public async Task LocalizationFallsBackToEnglishThenToTheKey()
    {
        var localization = Get<ILocalizationService>();
        // For "fr" the English text is expected and right-to-left stays off, while a key with no
        // text comes back unchanged.
        await localization.SetCultureAsync("fr");
        Assert.Equal(("Orders", "NoSuchKey", false), (localization.GetString("Orders"), localization.GetString("NoSuchKey"), localization.IsRightToLeft));
        // Arguments are formatted in, as 7 in "Order #7"; a malformed format key comes back as is
        // instead of throwing.
        Assert.Equal(("Order #7", "Bad {0"), (localization.GetString("OrderNumber", 7), localization.GetString("Bad {0", 7)));
    }

    [Fact]
    public async Task ApiClientRetriesATransientErrorButNoPostAndFallsBackToProduction()
    {
        var (calls, posts) = (0, 0);
        // Port 0 lets the system choose a free port, and the address actually bound is read back
        // from Urls.
        var flaky = WebApplication.Create(["--urls", "http://127.0.0.1:0"]);
        // The first GET answers 503 and the second 200, so success with calls equal to 2 shows
        // exactly one retry.
        flaky.MapGet("/ping", () => ++calls == 1 ? Results.StatusCode(503) : Results.Ok(new { }));
        flaky.MapPost("/feedback", () => Results.StatusCode(++posts == 1 ? 503 : 200));
        await flaky.StartAsync();
        ApiConstants.OverrideUrl = flaky.Urls.First();
        Assert.True((await Get<IJalvovioApiClient>().PingAsync()).IsSuccessStatusCode);
        Assert.Equal(2, calls);
        // The POST also gets 503 first, but posts staying at 1 shows it is not retried and the
        // failure reaches the caller.
        Assert.False((await Get<IJalvovioApiClient>().SubmitFeedbackAsync(new("store", "General", "Stored before the 503", null, null))).IsSuccessStatusCode);
        Assert.Equal(1, posts);
        await flaky.DisposeAsync();

        // An empty override has to make GetBaseUrl return the production address.
        ApiConstants.OverrideUrl = "";
        Assert.Equal(ApiConstants.ProductionUrl, ApiConstants.GetBaseUrl());
    }
}
