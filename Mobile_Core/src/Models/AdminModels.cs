using System;

namespace Mobile_Core.Models;

/// <summary>
/// DTO للـ callback من Konnect
/// </summary>
public record PaymentCallbackDto(
    string PaymentId,
    string Status,
    string Message);

/// <summary>
/// DTO لتحديث خطة اشتراك (Admin)
/// </summary>
public record UpdateSubscriptionPlanDto(
    string Name,
    string NameAr,
    string? Description,
    string? DescriptionAr,
    decimal PriceMonthly,
    int TrialDays,
    int GracePeriodDays,
    bool IsActive,
    int SortOrder);

/// <summary>
/// DTO لعرض اشتراك متجر (للـ Admin)
/// </summary>
public record AdminSubscriptionDto(
    int Id,
    int StoreId,
    string StoreName,
    string StoreCode,
    string PlanName,
    string Status,
    DateTime StartDate,
    DateTime? EndDate,
    DateTime? TrialEndDate,
    bool AutoRenew,
    decimal? LastPaymentAmount,
    DateTime? LastPaymentDate);

/// <summary>
/// DTO لتفعيل اشتراك يدوياً (Admin فقط)
/// </summary>
public record ManualSubscriptionActivateDto(
    int StoreId,
    int PlanId,
    int DurationMonths = 1,
    string? Notes = null);
