/*
 * Subscription plan record with paired Arabic name and description, a monthly price, and trial and
 * grace periods.
 */
namespace Mobile_Core.Models;

public record SubscriptionPlanDto(
    int Id,
    string Name,
    string NameAr,
    string? Description,
    string? DescriptionAr,
    decimal PriceMonthly,
    int TrialDays,
    int GracePeriodDays,
    bool IncludesZatca = false);
