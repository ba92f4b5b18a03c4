/*
 * Carries one invoice's amounts, customer and seller details, statuses and line items as a single
 * positional record.
 */
using System;
using System.Collections.Generic;

namespace Mobile_Core.Models;

/// <summary>
/// Record equality compares Lines by list reference, not by contents, and only QrCode, OrderId and
/// BookingId are declared nullable.
/// </summary>
public record InvoiceDetailDto(int Id, string InvoiceNumber, Guid Uuid, int? OrderId, int? BookingId, string CustomerName, decimal SubTotal, decimal DiscountAmount, decimal TaxableAmount, decimal VatAmount, decimal TotalAmount, string CurrencyCode, string Status, string ZatcaStatus, string? QrCode, DateTime IssueDateTime, DateTime SupplyDate, string PaymentMethod, string BusinessNameAr, string BusinessNameEn, string VatNumber, string StreetAr, string CityAr, List<InvoiceLineDto> Lines);
