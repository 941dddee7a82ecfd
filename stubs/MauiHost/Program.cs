// Stand-in for the phone: starts the store app and shows its screens as text; touches are typed
// commands. Settings: API_BASE_URL, PHONE_LOCATION ("lat,lng"), PHONE_PUSH_TOKEN.
using MauiHost;
using System.Globalization;
using Mobile_Core.Constants;

var fix = Environment.GetEnvironmentVariable("PHONE_LOCATION")?.Split(',');
var phone = new Phone(
    Environment.GetEnvironmentVariable("API_BASE_URL") is { Length: > 0 } url ? url : ApiConstants.LocalUrl,
    fix is [var lat, var lng] ? new Location(double.Parse(lat, CultureInfo.InvariantCulture), double.Parse(lng, CultureInfo.InvariantCulture)) : null,
    Environment.GetEnvironmentVariable("PHONE_PUSH_TOKEN"));


var screen = new Screen(phone);
Console.WriteLine(screen.Show());
while (Console.ReadLine() is { } line)
{
    if (line.Trim() == "quit") break;
    if (line.Trim().Length == 0) continue;
    Console.WriteLine(await screen.RunAsync(line));
}
