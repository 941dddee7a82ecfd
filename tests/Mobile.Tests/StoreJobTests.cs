/*
 * Runs the store app's main jobs end to end, driving its view models and pages against a live
 * server and checking what the phone shows next and what the server console logs. Each test starts
 * from the login or registration screens and reaches the orders page the way a store user would.
 * Sign-in, registration and feedback steps are invoked through their commands. Customer-side setup
 * goes straight to the server over HTTP.
 */
using System.Net.Http.Json;
using Mobile_Core.Constants;
using Mobile_Core.Services;
using Mobile_Store.ViewModels;
using Mobile_Store.ViewModels.Auth;
using Mobile_Store.Views;
using Mobile_Store.Views.Auth;
using Xunit;

namespace Mobile.Tests;

/// <summary>The store app's jobs, each from its start on the phone.</summary>
public class StoreJobTests : AppTest
{
    [Fact]
    public async Task J1_SignInSavesTokenSendsPushTokenAndOpensOrders()
    {
        // The demo password is changed before the login, so the starting password "start1" is
        // refused.
        await ChangeDemoPasswordAsync();
        var login = ViewModel<LoginViewModel>();
        login.StoreCode = "DEMO";
        login.Password = "start1";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal("Invalid store code or password.", login.ErrorMessage);

        // With the changed password this is no longer a first sign-in, so the app opens the orders
        // page directly and skips the change-password page.
        login.Password = "newpass";
        await login.LoginCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is OrdersPage);
        Assert.True(await Get<IAuthService>().IsAuthenticatedAsync());
        // DEMO signs in as store 1, so the push token is registered against store 1.
        Assert.Contains("push token push-1 (store) for store 1", ServerConsole);
    }

    [Fact]
    public async Task J2_FirstSignInChangesThePassword()
    {
        var login = ViewModel<LoginViewModel>();
        login.StoreCode = "DEMO";
        login.Password = "start1";
        await login.LoginCommand.ExecuteAsync(null);
        // With the starting password the first sign-in lands on the change-password page. A
        // BindingContext of another type would give null here, hence the null-forgiving operator
        // below.
        var change = Assert.IsType<ChangePasswordPage>(Phone.CurrentPage).BindingContext as ChangePasswordViewModel;

        change!.CurrentPassword = "start1";
        change.NewPassword = change.ConfirmPassword = "newpass";
        await change.ChangePasswordCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is OrdersPage);
        // Signing in again shows that the server kept the new password and no longer reports a
        // first sign-in.
        var (success, _, isFirstTime) = await Get<IAuthService>().StoreLoginAsync("DEMO", "newpass");
        Assert.True(success && !isFirstTime);
    }

    [Fact]
    public async Task J3_TestConnectionReportsTheServerAndItsAbsence()
    {
        var login = ViewModel<LoginViewModel>();
        Tap("Test connection");
        await Until(() => login.ConnectionStatus?.StartsWith("✅") == true);
        Assert.Equal($"✅ Connected to API server at {Server.Urls.First()}", login.ConnectionStatus);
        // Waits for the first check to finish before stopping the server, so the next result comes
        // only from the stopped server.
        await Until(() => !login.IsBusy, 8);

        await Server.StopAsync();
        Tap("Test connection");
        // Allows a longer wait here, because a failed connection can take a while to be reported.
        await Until(() => login.ErrorMessage != null, 20);
        Assert.StartsWith("❌ Cannot connect to server", login.ErrorMessage);
    }

    [Fact]
    public async Task J4_RegistrationReachesStepTwoOrShowsTheServersRefusal()
    {
        var registration = await FillRegistrationAsync();
        // The coordinates set by the fill-in helper are shown with six decimal places.
        Assert.Equal("31.950000, 35.910000", registration.LocationText);

        // An empty store type is caught by the view model's own required-field check.
        registration.StoreType = "";
        await registration.RegisterCommand.ExecuteAsync(null);
        Assert.Equal("Phone, email, name and store type are required.", registration.ErrorMessage);

        registration.StoreType = "barber";
        await registration.RegisterCommand.ExecuteAsync(null);
        // DEMO already holds id 1, so the new store gets id 2, and a verification code is sent.
        Assert.Equal((2, 2, true), (registration.CurrentStep, registration.StoreId, registration.IsOtpSent));
    }

    [Fact]
    public async Task J5_PhoneVerificationSignsTheNewStoreIn()
    {
        var registration = await FillRegistrationAsync();
        await registration.RegisterCommand.ExecuteAsync(null);
        registration.Otp = "000000";
        await registration.VerifyOtpCommand.ExecuteAsync(null);
        Assert.Equal("Invalid verification code.", registration.ErrorMessage);

        // The resend is started without being awaited, so the success message can be seen while
        // the command runs. The store id must stay unchanged afterwards.
        var resend = registration.ResendOtpCommand.ExecuteAsync(null);
        await Until(() => registration.SuccessMessage == "Verification code resent!");
        await resend;
        Assert.Equal(2, registration.StoreId);

        // The code issued for the phone number used in registration.
        registration.Otp = CodeFor("+962700");
        await registration.VerifyOtpCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is OrdersPage);
        Assert.True(await Get<IAuthService>().IsAuthenticatedAsync());
        Assert.Contains("push token push-1 (store) for store 2", ServerConsole);
    }

    [Fact]
    public async Task J6_OrdersListsTheSignedInStoresOrders()
    {
        // A customer signs in by OTP and places one pickup order at store 1 with a bearer token,
        // so the store has something to list.
        await Http.PostAsJsonAsync("/auth/request-otp", new { phone = "+1555" });
        var verify = await Http.PostAsJsonAsync("/auth/verify-otp", new { phone = "+1555", otp = CodeFor("+1555") });
        var token = (await verify.Content.ReadFromJsonAsync<Dictionary<string, object>>())!["token"].ToString();
        var order = new HttpRequestMessage(HttpMethod.Post, "/orders")
        {
            Content = JsonContent.Create(new { storeId = 1, fulfillmentType = "pickup", items = new[] { new { itemName = "Milk", quantity = 2, unitOfMeasure = "liter" } } }),
        };
        order.Headers.Authorization = new("Bearer", token);
        (await Http.SendAsync(order)).EnsureSuccessStatusCode();

        await SignInToOrdersAsync();
        var orders = ViewModel<OrdersViewModel>();
        await Until(() => orders.Orders.Count == 1);
        // The single order keeps status New and its one item line.
        Assert.Equal((1, AppConstants.OrderStatus.New, 1), (orders.Orders[0].Id, orders.Orders[0].Status, orders.Orders[0].Items.Count));
    }

    [Fact]
    public async Task J7_FeedbackIsSentAndBackReturnsToOrders()
    {
        await SignInToOrdersAsync();
        ((IMenuItemController)Phone.CurrentPage!.ToolbarItems.Single(t => t.Text == "Feedback")).Activate();
        await Until(() => Phone.CurrentPage is FeedbackPage);
        var feedback = ViewModel<FeedbackViewModel>();
        feedback.SetCategoryCommand.Execute("Bug");
        feedback.SetRatingCommand.Execute("4");
        feedback.Message = "The list of orders works well.";
        await feedback.SubmitFeedbackCommand.ExecuteAsync(null);
        // After a successful send the message is cleared and the rating is reset to null.
        Assert.Equal(("Thank you for your feedback!", "", null), (feedback.SuccessMessage, feedback.Message, feedback.Rating));

        await feedback.GoBackCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is OrdersPage);
    }
}
