/*
 * Describes a provider's working days, slot length and blocked periods, plus the provider-and-date
 * request and per-slot reply for listing open times.
 */
namespace Mobile_Core.Models;

public record TimeSlotDto(
    DateTime StartTime,
    DateTime EndTime,
    bool IsBlocked
);

public record ProviderAvailabilityDto(
    int ProviderId,
    List<WorkingDayDto> WorkingDays,
    int SlotDurationMinutes,
    List<TimeSlotDto>? BlockedSlots = null
);

/// <summary>
/// Matches the read shape minus the provider id; BlockedSlots may be left out and is then null.
/// </summary>
public record UpdateProviderAvailabilityDto(
    List<WorkingDayDto> WorkingDays,
    int SlotDurationMinutes,
    List<TimeSlotDto>? BlockedSlots = null
);

public record AvailableSlotsRequestDto(
    int ProviderId,
    DateTime Date
);

public record AvailableSlotDto(
    DateTime StartTime,
    DateTime EndTime,
    bool IsAvailable
);
