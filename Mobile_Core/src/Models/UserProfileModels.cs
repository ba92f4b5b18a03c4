/*
 * Records for reading a user's profile and for updating only its name and email.
 */
using System;

namespace Mobile_Core.Models;

public record UserProfileDto(
    int Id,
    string Phone,
    string? Name,
    string? Email,
    DateTime CreatedAt,
    DateTime? UpdatedAt
);

public record UpdateProfileDto(
    string? Name,
    string? Email
);
