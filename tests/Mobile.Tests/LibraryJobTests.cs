/*
 * Exercises the shared library through the services it registers: customer sign-in with one-time
 * codes, switching the language to Arabic, and the generated Refit client sending the stored
 * bearer token.
 */
using Microsoft.Maui.Storage;
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Extensions;
using Mobile_Core.Services;
using Xunit;

namespace Mobile.Tests;

/// <summary>The shared library's jobs, through the services AddMobileCore registers in the app.</summary>
public class LibraryJobTests : AppTest
{
    [Fact]
    public async Task J8_CustomerSignInKeepsTokenAndPhone()
    {
        var auth = Get<IAuthService>();
        Assert.True(await auth.RequestOtpAsync("+1555"));
        // A wrong code has to fail with no token before the real code is tried.
        Assert.Equal((false, null), await auth.VerifyOtpAsync("+1555", "000000"));

        var (success, token) = await auth.VerifyOtpAsync("+1555", CodeFor("+1555"));
        Assert.True(success);
        Assert.Equal(token, await SecureStorage.Default.GetAsync(AppConstants.AuthTokenKey));
        Assert.Equal("+1555", await auth.GetStoredPhoneAsync());

        await auth.LogoutAsync();
        Assert.False(await auth.IsAuthenticatedAsync());
    }

    [Fact]
    public async Task J9_ArabicIsTranslatedRightToLeftSavedAndRefreshesBindings()
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, new TranslateExtension { Key = "Orders" }.ProvideValue(null!));
        Assert.Equal("Orders", label.Text);

        // Switching the culture has to update labels that are already bound, not only new lookups,
        // and set right-to-left flow.
        await Get<ILocalizationService>().SetCultureAsync("ar");
        Assert.Equal(("الطلبات", "الطلبات"), (label.Text, L.Get("Orders")));
        Assert.Equal(FlowDirection.RightToLeft, Get<ILocalizationService>().FlowDirection);

        // A fresh service has to read the saved choice back, which shows that the culture was
        // stored and not only held in memory.
        var restarted = new LocalizationService();
        await restarted.InitializeAsync();
        Assert.True(restarted.IsRightToLeft);
    }

    [Fact]
    public async Task J10_GeneratedClientCallsTheServerWithTheStoredBearerToken()
    {
        var api = Get<IJalvovioApiClient>();
        // Checks that the client is the Refit-generated implementation.
        Assert.Equal("Refit.Implementation.GeneratedMobile_Core+Mobile_CoreApiIJalvovioApiClient", api.GetType().FullName);
        // With no stored token, the orders call has to come back 401.
        Assert.Equal(System.Net.HttpStatusCode.Unauthorized, (await api.GetMyStoreOrdersAsync()).StatusCode);

        // Once the demo store's password is changed and the returned token is stored, the same
        // call succeeds with an empty list.
        await SecureStorage.Default.SetAsync(AppConstants.AuthTokenKey, await ChangeDemoPasswordAsync());
        var orders = await api.GetMyStoreOrdersAsync();
        Assert.True(orders.IsSuccessStatusCode);
        Assert.Empty(orders.Content!);
    }
}
