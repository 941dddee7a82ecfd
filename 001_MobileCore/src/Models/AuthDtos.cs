namespace Mobile_Core.Models;

public record RequestOtpDto(
    string Phone
);

public record VerifyOtpDto(
    string Phone,
    string Otp
);

/// <summary>
/// Both sign-in routes answer with this shape. IsFirstTime asks a store to change its password.
/// </summary>
public record LoginResponseDto(
    string Token,
    bool IsFirstTime
);

public record StoreLoginDto(
    string StoreCode,
    string Password
);

/// <summary>
/// NameAr is optional and stays last.
/// </summary>
public record StoreRegisterDto(
    string Phone,
    string Email,
    string Name,
    string StoreType,
    double Latitude,
    double Longitude,
    string Password,
    string? NameAr = null
);

public record StoreRegisterResponseDto(
    int StoreId,
    string? Message
);

public record VerifyStorePhoneDto(
    int StoreId,
    string Otp
);

public record VerifyStorePhoneResponseDto(
    bool Success,
    string? Token,
    string? Message
);

public record RegisterPushTokenDto(
    string Token,
    string AppType
);
