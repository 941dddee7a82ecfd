using System.Net.Http.Json;
using System.Text.RegularExpressions;
using MauiHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Store.ViewModels.Auth;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mobile.Tests;

/// <summary>
/// Each test gets its own server stand-in on a free loopback port (with the store DEMO, password
/// start1, still to change its password) and a phone running the app built by MauiProgram.
/// </summary>
public abstract class AppTest : IAsyncLifetime
{
    protected WebApplication Server = null!;
    protected Phone Phone = null!;
    protected HttpClient Http = null!;
    readonly StringWriter _console = new();

    public async Task InitializeAsync()
    {
        Console.SetOut(_console);
        Server = ApiServer.Server.Create(["--urls", "http://127.0.0.1:0", "--store", "DEMO:start1"]);
        await Server.StartAsync();
        Http = new HttpClient { BaseAddress = new Uri(Server.Urls.First()) };
        Phone = new Phone(Server.Urls.First(), new Location(31.95, 35.91), "push-1");
    }

    public async Task DisposeAsync() => await Server.DisposeAsync();

    protected T Get<T>() where T : notnull => Phone.MauiApp.Services.GetRequiredService<T>();

    protected T ViewModel<T>() => (T)Phone.CurrentPage!.BindingContext;

    /// <summary>What the server printed: the codes the SMS gateway would send, the push tokens.</summary>
    protected string ServerConsole => _console.ToString();

    protected string CodeFor(string phone) => Regex.Matches(ServerConsole, $@"code (\d+) for {Regex.Escape(phone)}").Last().Groups[1].Value;

    /// <summary>Waits up to the given seconds for the app to reach a state.</summary>
    protected static async Task Until(Func<bool> condition, int seconds = 5)
    {
        for (var i = 0; i < seconds * 50 && !condition(); i++) await Task.Delay(20);
        Assert.True(condition());
    }

    /// <summary>Signs DEMO in over HTTP and gives it the password newpass, so it is no longer first-time.</summary>
    protected async Task<string> ChangeDemoPasswordAsync()
    {
        var login = await Http.PostAsJsonAsync("/auth/store/login", new { storeCode = "DEMO", password = "start1" });
        var token = (await login.Content.ReadFromJsonAsync<Dictionary<string, object>>())!["token"].ToString();
        Http.DefaultRequestHeaders.Authorization = new("Bearer", token);
        (await Http.PostAsJsonAsync("/auth/store/change-password", new { currentPassword = "start1", newPassword = "newpass" })).EnsureSuccessStatusCode();
        return token!;
    }

    /// <summary>Signs DEMO in from the login screen, as a store that changed its password before.</summary>
    protected async Task SignInToOrdersAsync()
    {
        await ChangeDemoPasswordAsync();
        var login = ViewModel<Mobile_Store.ViewModels.Auth.LoginViewModel>();
        login.StoreCode = "DEMO";
        login.Password = "newpass";
        await login.LoginCommand.ExecuteAsync(null);
        await Until(() => Phone.CurrentPage is Mobile_Store.Views.OrdersPage);
    }

    /// <summary>Taps the button with this text on the current page.</summary>
    protected void Tap(string text) =>
        ((IButton)Phone.CurrentPage!.GetVisualTreeDescendants().OfType<Button>().Single(b => b.Text == text)).Clicked();

    /// <summary>Opens the registration screen from the login screen and fills step 1 (phone +962700).</summary>
    protected async Task<RegistrationViewModel> FillRegistrationAsync()
    {
        Tap("Register");
        var registration = ViewModel<RegistrationViewModel>();
        registration.PhoneNumber = "+962700";
        registration.Email = "shop@mail.example";
        registration.StoreName = "Corner Shop";
        await registration.GetCurrentLocationCommand.ExecuteAsync(null);
        registration.Password = registration.ConfirmPassword = "secret1";
        return registration;
    }
}
