/*
 * Builds the app host with App as its root. It registers the shared core services and one AppShell
 * kept for the app's lifetime. Each page and its view model is transient, so every navigation gets
 * fresh instances.
 */
using Mobile_Core.Extensions;
using Mobile_Customer.ViewModels;
using Mobile_Customer.ViewModels.Auth;
using Mobile_Customer.Views;
using Mobile_Customer.Views.Auth;

namespace Mobile_Customer;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();

        builder.Services.AddMobileCore();
        builder.Services.AddSingleton<AppShell>();

        builder.Services.AddTransient<LoginViewModel>();
        builder.Services.AddTransient<LoginPage>();
        builder.Services.AddTransient<OtpVerificationViewModel>();
        builder.Services.AddTransient<OtpVerificationPage>();
        builder.Services.AddTransient<FeedbackViewModel>();
        builder.Services.AddTransient<FeedbackPage>();
        builder.Services.AddTransient<StoreDetailsViewModel>();
        builder.Services.AddTransient<StoreDetailsPage>();

        return builder.Build();
    }
}
