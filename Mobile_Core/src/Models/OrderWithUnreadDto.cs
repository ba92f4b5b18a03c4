using System;
using System.Collections.Generic;

namespace Mobile_Core.Models
{
    /// <summary>
    /// Record equality compares Items by list reference, not contents. The defaulted members must
    /// stay last, so new required fields go before DeliveryAddress.
    /// </summary>
    public record OrderWithUnreadDto(
        int Id,
        int StoreId,
        int CustomerId,
        int? AddressId,
        string Status,
        string FulfillmentType,
        List<OrderItemDto> Items,
        string? Notes,
        string? IntendedPaymentMethod,
        DateTime CreatedAt,
        DateTime? UpdatedAt,
        double? EstimatedTotal,
        double? DeliveryFee,
        double? Distance,
        int? EstimatedTimeMinutes,
        string? DeclineReason,
        int UnreadMessageCount,
        AddressDto? DeliveryAddress = null,
        string? CustomerPhone = null,
        string? EditingBy = null,
        DateTime? EditingExpiresAt = null,
        bool IsReadyForCustomer = false,
        bool IsCheckedOut = false,
        decimal? FinalTotal = null,
        decimal? VatAmount = null);
}
