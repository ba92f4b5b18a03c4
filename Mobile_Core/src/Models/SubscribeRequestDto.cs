/*
 * Names the plan to subscribe to by its integer id.
 */
namespace Mobile_Core.Models;

public record SubscribeRequestDto(
    int PlanId
);
