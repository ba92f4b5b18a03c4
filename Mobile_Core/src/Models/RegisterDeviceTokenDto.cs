/*
 * Positional record pairing a device token string with its platform and app type.
 */
namespace Mobile_Core.Models;

public record RegisterDeviceTokenDto(string Token, string Platform, string AppType);
