/*
 * Immutable positional records describing bookings as the app exchanges them: a full booking view
 * with status and timestamps, plus smaller payloads for creating a booking, changing its status,
 * and a provider accepting with an optional estimated price or declining with a reason.
 */
namespace Mobile_Core.Models;

// ================== Bookings ==================

public record BookingDto(
    int Id,
    int ProviderId,
    int CustomerId,
    DateTime ScheduledDateTime,
    string Status,
    string ServiceType,
    int? AddressId,
    string? Notes,
    string? IssueDescription,
    string? IntendedPaymentMethod,
    DateTime CreatedAt,
    DateTime? CompletedAt = null,
    double? EstimatedPrice = null
);

/// <summary>
/// Lacks the customer, status and creation time found on BookingDto, so a request carries only what
/// the client supplies.
/// </summary>
public record BookingCreateDto(
    int ProviderId,
    DateTime ScheduledDateTime,
    string? ServiceType = null,
    int? AddressId = null,
    string? Notes = null,
    string? IssueDescription = null,
    string? IntendedPaymentMethod = null
);

/// <summary>
/// Status is a plain string here, with no set of allowed values enforced.
/// </summary>
public record UpdateBookingStatusDto(
    string Status
);

// Provider accept + optional estimated price
public record AcceptBookingDto(
    double? EstimatedPrice = null // optional; can be null
);

// Provider decline with reason
public record DeclineBookingDto(
    string Reason
);
