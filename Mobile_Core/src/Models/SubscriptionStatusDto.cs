/*
 * Summarises a subscription's state with an IsBlocked flag; the end date and days remaining may be
 * null.
 */
using System;

namespace Mobile_Core.Models;

public record SubscriptionStatusDto(
    string Status,
    DateTime? EndDate,
    int? DaysRemaining,
    bool IsBlocked,
    string Message
);
