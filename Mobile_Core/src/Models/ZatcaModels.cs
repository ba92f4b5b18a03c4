/*
 * Immutable records describing a store's ZATCA profile, the fields that can be edited on it, and
 * the request and result for starting onboarding.
 */
namespace Mobile_Core.Models;

public record ZatcaProfileDto(
    int Id,
    int StoreId,
    string? VatNumber,
    string? CommercialRegistration,
    string? BusinessNameAr,
    string? BusinessNameEn,
    string? StreetAr,
    string? BuildingNumber,
    string? CityAr,
    string? DistrictAr,
    string? PostalCode,
    string? AdditionalNumber,
    bool IsOnboarded,
    bool IsProduction,
    int InvoiceCounter,
    DateTime CreatedAt,
    DateTime UpdatedAt);

/// <summary>
/// Holds only the identity and address fields, so Id, onboarding flags, invoice counter and
/// timestamps cannot be set through it.
/// </summary>
public record UpdateZatcaProfileDto(
    string? VatNumber,
    string? CommercialRegistration,
    string? BusinessNameAr,
    string? BusinessNameEn,
    string? StreetAr,
    string? BuildingNumber,
    string? CityAr,
    string? DistrictAr,
    string? PostalCode,
    string? AdditionalNumber);

public record StartZatcaOnboardingDto(string? Otp);

/// <summary>
/// Success travels alongside nullable RequestId, Message and Error.
/// </summary>
public record ZatcaOnboardStartResultDto(
    bool Success,
    string? RequestId,
    string? Message,
    string? Error);
