// Stand-in for the backend server (which cannot be had): the routes the store app and the shared
// library call, with their data in memory. The SMS gateway's part is the console: each code it
// would send is printed there. `--store CODE:PASSWORD` adds a verified store that must change its
// password at its first sign-in.
using System.Security.Cryptography;

namespace ApiServer;

public record PhoneRequest(string? Phone);
public record PhoneCodeRequest(string? Phone, string? Otp);
public record StoreLoginRequest(string? StoreCode, string? Password);
public record StoreRegisterRequest(string? Phone, string? Email, string? Name, string? StoreType,
    double Latitude, double Longitude, string? Password, string? NameAr);
public record VerifyStorePhoneRequest(int StoreId, string? Otp);
public record ChangePasswordRequest(string? CurrentPassword, string? NewPassword);
public record PushTokenRequest(string? Token, string? AppType);
public record FeedbackRequest(string? AppType, string? Category, string? Message, int? Rating, string? ContactEmail);
public record Feedback(int Id, string? AppType, string? Category, string Message, int? Rating, string? ContactEmail, DateTime CreatedAt);
public record OrderItem(string ItemName, double Quantity, string UnitOfMeasure);
public record OrderRequest(int StoreId, int? AddressId, string? FulfillmentType, List<OrderItem>? Items, string? Notes, string? IntendedPaymentMethod);
public record Order(int Id, int StoreId, int CustomerId, int? AddressId, string Status, string? FulfillmentType,
    List<OrderItem> Items, string? Notes, string? IntendedPaymentMethod, DateTime CreatedAt);

public class Store
{
    public int Id;
    public string StoreCode = "";
    public string Password = "";
    public string Phone = "";
    public string? Email, Name, NameAr, StoreType;
    public double Latitude, Longitude;
    public bool Verified, FirstTime;
    public string? Code;
}

/// <summary>A signed-in account: a store or a customer.</summary>
public record Account(string Kind, int Id);

public static class Server
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
        var app = builder.Build();
        var gate = new object();
        var stores = new List<Store>();
        var customers = new Dictionary<string, int>();
        var customerCodes = new Dictionary<string, string>();
        var tokens = new Dictionary<string, Account>();
        var pushTokens = new Dictionary<Account, PushTokenRequest>();
        var feedback = new List<Feedback>();
        var orders = new List<Order>();

        static string NewCode() => RandomNumberGenerator.GetInt32(0, 1_000_000).ToString("D6");
        static IResult Error(int status, string text) => Results.Json(new { error = text }, statusCode: status);

        string SignIn(Account account)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
            tokens[token] = account;
            return token;
        }

        Account? Caller(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            return header.StartsWith("Bearer ") && tokens.TryGetValue(header["Bearer ".Length..].Trim(), out var account)
                ? account : null;
        }

        var seed = app.Configuration["store"];
        if (seed?.Split(':', 2) is [var seedCode, var seedPassword])
        {
            stores.Add(new Store { Id = 1, StoreCode = seedCode, Password = seedPassword, Name = seedCode, Verified = true, FirstTime = true });
        }

        app.MapGet("/ping", () => Results.Ok(new { status = "ok" }));

        app.MapPost("/auth/request-otp", (PhoneRequest body) =>
        {
            if (string.IsNullOrWhiteSpace(body.Phone)) return Error(400, "Phone number is required.");
            var code = NewCode();
            lock (gate) customerCodes[body.Phone] = code;
            Console.WriteLine($"code {code} for {body.Phone}");
            return Results.Ok(new { message = "Verification code sent." });
        });

        app.MapPost("/auth/verify-otp", (PhoneCodeRequest body) =>
        {
            lock (gate)
            {
                if (body.Phone is null || !customerCodes.TryGetValue(body.Phone, out var code) || code != body.Otp)
                    return Error(400, "Invalid verification code.");
                customerCodes.Remove(body.Phone);
                if (!customers.TryGetValue(body.Phone, out var id))
                    customers[body.Phone] = id = customers.Count + 1;
                return Results.Ok(new { token = SignIn(new Account("customer", id)), isFirstTime = false });
            }
        });

        app.MapPost("/auth/store/register", (StoreRegisterRequest body) =>
        {
            if (string.IsNullOrWhiteSpace(body.Phone) || string.IsNullOrWhiteSpace(body.Email)
                || string.IsNullOrWhiteSpace(body.Name) || string.IsNullOrWhiteSpace(body.StoreType))
                return Error(400, "Phone, email, name and store type are required.");
            if (body.Password is null || body.Password.Length < 6)
                return Error(400, "Password must be at least 6 characters.");
            lock (gate)
            {
                var store = stores.FirstOrDefault(s => s.Phone == body.Phone);
                if (store is { Verified: true }) return Error(400, "This phone number is already registered.");
                if (store is null)
                {
                    store = new Store { Id = stores.Count == 0 ? 1 : stores.Max(s => s.Id) + 1 };
                    store.StoreCode = $"ST{store.Id:D4}";
                    stores.Add(store);
                }
                store.Phone = body.Phone;
                store.Email = body.Email;
                store.Name = body.Name;
                store.NameAr = body.NameAr;
                store.StoreType = body.StoreType;
                store.Latitude = body.Latitude;
                store.Longitude = body.Longitude;
                store.Password = body.Password;
                store.Code = NewCode();
                Console.WriteLine($"code {store.Code} for {store.Phone} (store code {store.StoreCode})");
                return Results.Ok(new { storeId = store.Id, message = "Verification code sent." });
            }
        });

        app.MapPost("/auth/store/verify-phone", (VerifyStorePhoneRequest body) =>
        {
            lock (gate)
            {
                var store = stores.FirstOrDefault(s => s.Id == body.StoreId);
                if (store?.Code is null || store.Code != body.Otp)
                    return Results.Json(new { success = false, message = "Invalid verification code." }, statusCode: 400);
                store.Verified = true;
                store.Code = null;
                return Results.Ok(new { success = true, token = SignIn(new Account("store", store.Id)) });
            }
        });

        app.MapPost("/auth/store/login", (StoreLoginRequest body) =>
        {
            lock (gate)
            {
                var store = stores.FirstOrDefault(s => s.Verified && s.StoreCode == body.StoreCode && s.Password == body.Password);
                if (store is null) return Error(401, "Invalid store code or password.");
                return Results.Ok(new { token = SignIn(new Account("store", store.Id)), isFirstTime = store.FirstTime });
            }
        });

        app.MapPost("/auth/store/change-password", (ChangePasswordRequest body, HttpRequest request) =>
        {
            lock (gate)
            {
                var store = Caller(request) is { Kind: "store" } account ? stores.First(s => s.Id == account.Id) : null;
                if (store is null) return Error(401, "Sign in first.");
                if (body.CurrentPassword != store.Password) return Error(400, "Current password is incorrect.");
                if (body.NewPassword is null || body.NewPassword.Length < 6)
                    return Error(400, "New password must be at least 6 characters.");
                store.Password = body.NewPassword;
                store.FirstTime = false;
                return Results.Ok(new { message = "Password changed." });
            }
        });

        app.MapPost("/notifications/register-token", (PushTokenRequest body, HttpRequest request) =>
        {
            lock (gate)
            {
                if (Caller(request) is not { } account) return Error(401, "Sign in first.");
                if (string.IsNullOrWhiteSpace(body.Token)) return Error(400, "Token is required.");
                pushTokens[account] = body;
                Console.WriteLine($"push token {body.Token} ({body.AppType}) for {account.Kind} {account.Id}");
                return Results.Ok(new { message = "Token registered." });
            }
        });

        app.MapPost("/feedback", (FeedbackRequest body) =>
        {
            if (string.IsNullOrWhiteSpace(body.Message)) return Error(400, "Message is required.");
            lock (gate)
            {
                var item = new Feedback(feedback.Count + 1, body.AppType, body.Category, body.Message, body.Rating, body.ContactEmail, DateTime.UtcNow);
                feedback.Add(item);
                return Results.Ok(item);
            }
        });

        app.MapPost("/orders", (OrderRequest body, HttpRequest request) =>
        {
            lock (gate)
            {
                if (Caller(request) is not { Kind: "customer" } account) return Error(401, "Sign in first.");
                if (stores.All(s => s.Id != body.StoreId)) return Error(400, "Unknown store.");
                if (body.Items is not { Count: > 0 }) return Error(400, "An order needs at least one item.");
                var order = new Order(orders.Count + 1, body.StoreId, account.Id, body.AddressId, "new", body.FulfillmentType,
                    body.Items, body.Notes, body.IntendedPaymentMethod, DateTime.UtcNow);
                orders.Add(order);
                return Results.Ok(order);
            }
        });

        app.MapGet("/stores/me/orders", (HttpRequest request) =>
        {
            lock (gate)
            {
                if (Caller(request) is not { Kind: "store" } account) return Error(401, "Sign in first.");
                return Results.Ok(orders.Where(o => o.StoreId == account.Id).ToList());
            }
        });

        return app;
    }
}
