/*
 * Registers the core services as singletons, the auth header handler as transient, and a Refit API
 * client whose HTTP pipeline runs the auth handler and then a retry policy. Each call adds the
 * same registrations again, and the extension returns the same collection so that calls can be
 * chained.
 */
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Services;
using Mobile_Core.Constants;
using Polly;
using Polly.Extensions.Http;
using Refit;

namespace Mobile_Core.Extensions;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddMobileCore(this IServiceCollection services)
    {
        // Register services
        services.AddSingleton<ISecureStorageService, SecureStorageService>();
        services.AddSingleton<IAuthService, AuthService>();
        services.AddSingleton<ILocationService, LocationService>();
        services.AddSingleton<INotificationService, NotificationService>();
        services.AddSingleton<ILocalizationService, LocalizationService>();
        services.AddSingleton<IThemeService, ThemeService>();
        
        // Register SignalR
        services.AddSingleton<IOrderHubService, OrderHubService>();

        // Register delegating handler
        services.AddTransient<AuthHeaderHandler>();

        // Retries only transient HTTP failures, meaning network errors, 5xx and 408 responses. The
        // waits are 2^attempt seconds, so with MaxRetryAttempts of 3 the delays are 2, 4 and 8
        // seconds.
        var retryPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .WaitAndRetryAsync(
                ApiConstants.MaxRetryAttempts,
                retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)));

        // Register Refit API Client with Polly
        services.AddRefitClient<IJalvovioApiClient>()
            .ConfigureHttpClient(c =>
            {
                // The base URL is read inside the configure callback, so OverrideUrl only affects
                // clients configured after it is set.
                c.BaseAddress = new Uri(ApiConstants.GetBaseUrl());
                c.Timeout = ApiConstants.HttpTimeout;
            })
            .AddHttpMessageHandler<AuthHeaderHandler>()
            .AddPolicyHandler(retryPolicy);

        return services;
    }
}
