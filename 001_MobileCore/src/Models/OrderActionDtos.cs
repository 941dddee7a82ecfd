namespace Mobile_Core.Models;

// Store accept, with the optional figures OrderDto carries
public record AcceptOrderDto(
    double? EstimatedTotal = null,
    double? DeliveryFee = null,
    int? EstimatedTimeMinutes = null
);

// Store decline with reason
public record DeclineOrderDto(
    string Reason
);

public record AssignOrderDto(
    int OrderId
);

public record ProviderDto(
    int Id,
    string Name,
    string ServiceType
);
