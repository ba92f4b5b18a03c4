/*
 * Outcome of a subscribe call: Status and Message are non-nullable, while the subscription id and
 * trial end date may be null.
 */
using System;

namespace Mobile_Core.Models;

public record SubscribeResponseDto(
    bool Success,
    int? SubscriptionId,
    string Status,
    DateTime? TrialEndDate,
    string Message
);
