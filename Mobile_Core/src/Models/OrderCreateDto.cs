/*
 * Positional record holding the input for creating an order; notes and intended payment method
 * default to null when omitted.
 */
using System.Collections.Generic;

namespace Mobile_Core.Models;

public record OrderCreateDto(
    int StoreId,
    int? AddressId,
    string FulfillmentType,
    List<OrderItemCreateDto> Items,
    string? Notes = null,
    string? IntendedPaymentMethod = null
);
