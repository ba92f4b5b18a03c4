/*
 * Immutable records that carry order data: the full order with its items, address, totals and
 * editing fields, plus small payloads for changing status, accepting with an estimate and
 * declining with a reason.
 */
using System;
using System.Collections.Generic;

namespace Mobile_Core.Models
{
    /// <summary>
    /// Every parameter after CreatedAt has a default, so callers may leave them out; estimates are
    /// double, while the final total and VAT are decimal.
    /// </summary>
    public record OrderDto(
        int Id,
        int StoreId,
        int CustomerId,
        int? AddressId,
        string Status,
        string FulfillmentType,
        List<OrderItemDto> Items,
        string Notes,
        string IntendedPaymentMethod,
        DateTime CreatedAt,
        DateTime? UpdatedAt = null,
        double? EstimatedTotal = null,
        double? DeliveryFee = null,
        double? Distance = null,
        int? EstimatedTimeMinutes = null,
        string DeclineReason = null,
        AddressDto DeliveryAddress = null,
        string CustomerPhone = null,
        string EditingBy = null,
        DateTime? EditingExpiresAt = null,
        bool IsReadyForCustomer = false,
        bool IsCheckedOut = false,
        decimal? FinalTotal = null,
        decimal? VatAmount = null,
        int? InvoiceId = null
    );

    public record UpdateOrderStatusDto(string Status);

    /// <summary>
    /// Only the total is required; the time estimate may be left out.
    /// </summary>
    public record AcceptOrderDto(double EstimatedTotal, int? EstimatedTimeMinutes = null);

    public record DeclineOrderDto(string Reason);
}
