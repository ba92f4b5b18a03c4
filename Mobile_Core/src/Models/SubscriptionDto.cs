/*
 * Describes one subscription; end, trial and grace-period dates and days remaining may be null,
 * and IncludesZatca is false when not given.
 */
using System;

namespace Mobile_Core.Models;

public record SubscriptionDto(
    int Id,
    int PlanId,
    string PlanName,
    string Status,
    DateTime StartDate,
    DateTime? EndDate,
    DateTime? TrialEndDate,
    DateTime? GracePeriodEndDate,
    bool AutoRenew,
    int? DaysRemaining,
    bool IncludesZatca = false
);
