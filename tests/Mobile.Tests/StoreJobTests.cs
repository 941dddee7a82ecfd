using Mobile_Core.Services;
using Mobile_Store.ViewModels.Auth;
using Mobile_Store.Views;
using Mobile_Store.Views.Auth;
using Xunit;

namespace Mobile.Tests;

public class StoreJobTests : AppTest
{
    [Fact]
    public async Task J1_SignInSavesTokenSendsPushTokenAndOpensOrders()
    {
        await ChangeDemoPasswordAsync();
        var login = ViewModel<LoginViewModel>();
        login.StoreCode = "DEMO";
        login.Password = "start1";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal("Invalid store code or password.", login.ErrorMessage);

        login.Password = "newpass";
        await login.LoginCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is OrdersPage);
        Assert.True(await Get<IAuthService>().IsAuthenticatedAsync());
        Assert.Contains("push token push-1 (store) for store 1", ServerConsole);
    }
}
