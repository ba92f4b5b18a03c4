namespace Mobile_Core.Models
{
    /// <summary>
    /// DTO used by the client to create a new address.
    /// Contains the same fields as <c>AddressDto</c> but without the identifier.
    /// </summary>
    public record AddressCreateDto(
        string Title,
        double Latitude,
        double Longitude,
        string Details
    );
    /// <summary>
    /// Response model returned by the server for address queries.
    /// Contains a unique identifier along with geographic information.
    /// </summary>
    public record AddressDto(
        int Id,
        string Title,
        double Latitude,
        double Longitude,
        string Details
    );
}
