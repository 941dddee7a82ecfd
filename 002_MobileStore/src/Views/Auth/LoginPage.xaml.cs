/*
 * Binds the login page to its injected view model; the register handler gets a RegistrationPage
 * from the app's service container and pushes it.
 */
using Microsoft.Extensions.DependencyInjection;
using Mobile_Store.ViewModels.Auth;

namespace Mobile_Store.Views.Auth;

public partial class LoginPage : ContentPage
{
    public LoginPage(LoginViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    private async void OnRegisterClicked(object sender, EventArgs e)
    {
        var registrationPage = Application.Current?.Handler?.MauiContext?.Services.GetService<RegistrationPage>();

        if (registrationPage is not null && Application.Current?.Windows.Count > 0)
        {
            // The push happens only when the first window's root is a NavigationPage; any other
            // root leaves the click with no effect.
            if (Application.Current.Windows[0].Page is NavigationPage navPage)
            {
                await navPage.PushAsync(registrationPage);
            }
        }
    }
}
