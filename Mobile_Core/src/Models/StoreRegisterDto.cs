/*
 * Registration request with contact, location, password and VAT fields, and its reply giving the
 * store id, code and whether phone verification follows.
 */
namespace Mobile_Core.Models;

public record StoreRegisterDto(
    string PhoneNumber,
    string Email,
    string StoreName,
    string StoreType,
    double Latitude,
    double Longitude,
    string Password,
    string VatNumber,
    string? StoreNameAr = null);

public record StoreRegisterResponseDto(
    int StoreId,
    string StoreCode,
    bool RequiresPhoneVerification,
    string Message);
