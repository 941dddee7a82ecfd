using Mobile_Core.Services;
using Mobile_Store.Views.Auth;

namespace Mobile_Store;

public partial class App : Application
{
    private readonly LoginPage _loginPage;

    public App(LoginPage loginPage, ILocalizationService localizationService)
    {
        InitializeComponent();
        _loginPage = loginPage;
        // Restores the saved culture before the first page shows.
        localizationService.InitializeAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// The login page sits in a NavigationPage, which Register and the first-time password change
    /// push onto.
    /// </summary>
    protected override Window CreateWindow(IActivationState? activationState)
    {
        return new Window(new NavigationPage(_loginPage));
    }
}
