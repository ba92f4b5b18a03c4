/*
 * Holds one invoice's header totals, statuses and line items as immutable positional data.
 */
using System;
using System.Collections.Generic;

namespace Mobile_Core.Models;

/// <summary>
/// Record equality compares Lines by list reference, not by element contents.
/// </summary>
public record InvoiceDto(
    int Id,
    string InvoiceNumber,
    Guid Uuid,
    int? OrderId,
    int? BookingId,
    string CustomerName,
    decimal SubTotal,
    decimal DiscountAmount,
    decimal TaxableAmount,
    decimal VatAmount,
    decimal TotalAmount,
    string Status,
    string? ZatcaStatus,
    string? QrCode,
    DateTime IssueDateTime,
    List<InvoiceLineDto> Lines
);
