// The library's example: plays a customer app's start. It builds its own MauiApp with AddMobileCore(),
// takes the device services from the phone stand-in, and signs a customer in with a code sent to the
// phone. Settings: API_BASE_URL, PHONE_LOCATION ("lat,lng"). Arguments: the phone number, then an
// optional language code (en or ar).
using System.Globalization;
using MauiHost;
using Mobile_Core.Constants;
using Mobile_Core.Extensions;
using Mobile_Core.Services;

if (args.Length == 0)
{
    Console.WriteLine("Usage: CustomerSignIn PHONE [en|ar]");
    return 1;
}

var fix = Environment.GetEnvironmentVariable("PHONE_LOCATION")?.Split(',');
Phone.SetUpDevice(
    Environment.GetEnvironmentVariable("API_BASE_URL") is { Length: > 0 } url ? url : ApiConstants.LocalUrl,
    fix is [var lat, var lng] ? new Location(double.Parse(lat, CultureInfo.InvariantCulture), double.Parse(lng, CultureInfo.InvariantCulture)) : null,
    null);

var builder = MauiApp.CreateBuilder();
builder.Services.AddMobileCore();
var services = builder.Build().Services;
var localization = services.GetRequiredService<ILocalizationService>();
var auth = services.GetRequiredService<IAuthService>();

await localization.InitializeAsync();
if (args.Length > 1)
    await localization.SetCultureAsync(args[1]);
Console.WriteLine($"Language: {localization.CurrentCulture.Name}, {localization.FlowDirection}");

var phone = args[0];
if (!await auth.RequestOtpAsync(phone))
{
    Console.WriteLine($"The code could not be sent to {phone}.");
    return 1;
}
Console.WriteLine($"Code sent to {phone}. Type the code:");

var signedIn = false;
while (!signedIn && Console.ReadLine() is { } code)
{
    (signedIn, _) = await auth.VerifyOtpAsync(phone, code.Trim());
    Console.WriteLine(signedIn ? "Signed in." : "Wrong code. Type the code again:");
}
if (!signedIn)
    return 1;

Console.WriteLine($"Signed in: {await auth.IsAuthenticatedAsync()}, phone: {await auth.GetStoredPhoneAsync()}");

var location = await services.GetRequiredService<ILocationService>().GetCurrentLocationAsync();
Console.WriteLine(location is var (latitude, longitude) ? $"Location: {latitude}, {longitude}" : "No location");

await auth.LogoutAsync();
Console.WriteLine($"Signed out. Signed in: {await auth.IsAuthenticatedAsync()}");
return 0;
