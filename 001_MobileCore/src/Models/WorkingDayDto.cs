/*
 * Holds one day's working hours, with start and end kept as strings.
 */
namespace Mobile_Core.Models;

public record WorkingDayDto(
    int DayOfWeek,
    string StartTime,
    string EndTime
);
