/*
 * Immutable records carrying the data for ZATCA onboarding, invoice listing, invoice settings and
 * manual invoice creation; as positional records they compare by value and expose init-only
 * properties.
 */
using System;
using System.Collections.Generic;
using Mobile_Core.Models;

namespace Mobile_Core.Models;

public record CompleteZatcaOnboardingDto(string RequestId, string Otp);
public record ZatcaOnboardCompleteResultDto(bool Success, bool IsOnboarded, string Message, string Error);
public record ZatcaInvoiceDto(
    int Id,
    string InvoiceNumber,
    Guid Uuid,
    string CustomerName,
    decimal TotalAmount,
    decimal VatAmount,
    string Status,
    string ZatcaStatus,
    DateTime IssueDateTime
);
public record InvoiceSettingsDto(bool RequireCustomerForManualInvoice, bool IsZatcaOnboarded);
public record UpdateInvoiceSettingsDto(bool RequireCustomerForManualInvoice);
/// <summary>
/// Every parameter after Mode is optional, so a caller may supply a total, line items, both or
/// neither; PaymentMethod falls back to "cash" when omitted.
/// </summary>
public record CreateManualInvoiceDto(
    string Mode,
    decimal? TotalAmount = null,
    List<ManualInvoiceLineDto>? Items = null,
    string? CustomerName = null,
    string? CustomerPhone = null,
    string PaymentMethod = "cash",
    string? Note = null
);
