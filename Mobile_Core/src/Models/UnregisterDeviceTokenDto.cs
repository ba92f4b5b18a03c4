/*
 * Single-field positional record holding just the device token string.
 */
namespace Mobile_Core.Models;

public record UnregisterDeviceTokenDto(string Token);
