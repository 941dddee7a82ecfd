/*
 * Builds the store app. It registers the shared library's services, the shell, and each page
 * together with its view model. Once the container is built, it hands the localization service to
 * TranslateExtension and L before returning the app.
 */
using CommunityToolkit.Maui;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Extensions;
using Mobile_Core.Services;
using Mobile_Store.ViewModels;
using Mobile_Store.ViewModels.Auth;
using Mobile_Store.Views;
using Mobile_Store.Views.Auth;

namespace Mobile_Store;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit();

        builder.Services.AddMobileCore();

        // Transient registrations create a new shell, page or view model on every resolve, so no
        // screen keeps state from an earlier visit.
        builder.Services.AddTransient<AppShell>();

        builder.Services.AddTransient<LoginViewModel>();
        builder.Services.AddTransient<LoginPage>();
        builder.Services.AddTransient<RegistrationViewModel>();
        builder.Services.AddTransient<RegistrationPage>();
        builder.Services.AddTransient<ChangePasswordViewModel>();
        builder.Services.AddTransient<ChangePasswordPage>();
        builder.Services.AddTransient<OrdersViewModel>();
        builder.Services.AddTransient<OrdersPage>();
        builder.Services.AddTransient<FeedbackViewModel>();
        builder.Services.AddTransient<FeedbackPage>();

        var app = builder.Build();

        // This has to come after Build, because the service provider exists only once the app is
        // built.
        var localizationService = app.Services.GetRequiredService<ILocalizationService>();
        TranslateExtension.Initialize(localizationService);
        L.Initialize(localizationService);

        return app;
    }
}
