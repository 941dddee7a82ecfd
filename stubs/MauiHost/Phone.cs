// Stand-in for the phone (no phone, emulator or MAUI head runs here): the part of the platform the
// store app needs to start and run. It installs a dispatcher that runs work at once, keeps the device
// services (Preferences, SecureStorage, Geolocation) in memory, gives the application and its window
// handlers with a MauiContext over the app's services, and creates the window.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Storage;
using Mobile_Core.Constants;

namespace MauiHost;

public class Phone
{
    public MauiApp MauiApp { get; }
    public Window Window { get; }

    /// <param name="location">The GPS fix, or null when the phone has none.</param>
    /// <param name="pushToken">The device's push token, or null when it has none.</param>
    public Phone(string apiBaseUrl, Location? location, string? pushToken)
    {
        SetUpDevice(apiBaseUrl, location, pushToken);

        MauiApp = Mobile_Store.MauiProgram.CreateMauiApp();
        var context = new MauiContext(MauiApp.Services);
        var application = MauiApp.Services.GetRequiredService<IApplication>();
        Attach(application, new PlainHandler(new PropertyMapper<IApplication, PlainHandler>()), context);

        Window = (Window)application.CreateWindow(new ActivationState(context));
        Attach(Window, new PlainHandler(WindowMapper), context);
        IWindow window = Window;
        window.Created();
        window.Activated();
    }

    /// <summary>The device services and settings alone, for a caller that starts no app: the library's example.</summary>
    public static void SetUpDevice(string apiBaseUrl, Location? location, string? pushToken)
    {
        DispatcherProvider.SetCurrent(new ImmediateDispatcherProvider());
        SetDefault(typeof(Preferences), new MemoryPreferences());
        SetDefault(typeof(SecureStorage), new MemorySecureStorage());
        SetDefault(typeof(Geolocation), new FixedGeolocation(location));

        ApiConstants.OverrideUrl = apiBaseUrl;
        if (pushToken != null)
            Preferences.Default.Set(AppConstants.PushTokenKey, pushToken);
    }

    /// <summary>The page the user sees: a NavigationPage's or a Shell's current page.</summary>
    public Page? CurrentPage => Window.Page switch
    {
        NavigationPage navigation => navigation.CurrentPage,
        Shell shell => shell.CurrentPage,
        var page => page,
    };

    static void Attach(IElement element, IElementHandler handler, IMauiContext context)
    {
        handler.SetMauiContext(context);
        handler.SetVirtualView(element);
    }

    /// <summary>
    /// As a phone's window does, it gives a new root page a handler, and shows a Shell's current content.
    /// </summary>
    static readonly PropertyMapper<IWindow, PlainHandler> WindowMapper = new()
    {
        [nameof(IWindow.Content)] = (handler, window) =>
        {
            if (window.Content is not Page { Handler: null } page) return;
            Attach(page, new PageHandler(), handler.MauiContext!);
            if (page is Shell { CurrentItem.CurrentItem.CurrentItem: IShellContentController content })
                content.GetOrCreateContent();
        },
    };

    // MAUI Essentials has no public way to replace a device service; its own tests use this method.
    static void SetDefault(Type service, object implementation) =>
        service.GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [implementation]);

    /// <summary>Handlers whose platform view is a plain object: there is no native view here.</summary>
    class PlainHandler(IPropertyMapper mapper) : ElementHandler<IElement, object>(mapper)
    {
        protected override object CreatePlatformElement() => new();
    }

    /// <summary>Its stack navigation ends at once, as a phone's does once the new page shows.</summary>
    class PageHandler() : ViewHandler<IView, object>(new PropertyMapper<IView, PageHandler>(), new CommandMapper<IView, PageHandler>
    {
        [nameof(IStackNavigation.RequestNavigation)] = (_, view, request) =>
            ((IStackNavigation)view).NavigationFinished(((NavigationRequest)request!).NavigationStack),
    })
    {
        protected override object CreatePlatformView() => new();
    }

    class ImmediateDispatcherProvider : IDispatcherProvider
    {
        readonly ImmediateDispatcher _dispatcher = new();
        public IDispatcher? GetForCurrentThread() => _dispatcher;
    }

    class ImmediateDispatcher : IDispatcher
    {
        public bool IsDispatchRequired => false;

        public bool Dispatch(Action action)
        {
            action();
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Task.Delay(delay).ContinueWith(_ => action());
            return true;
        }

        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    }

    class MemoryPreferences : IPreferences
    {
        readonly ConcurrentDictionary<(string?, string), object?> _values = new();
        public bool ContainsKey(string key, string? sharedName) => _values.ContainsKey((sharedName, key));
        public void Remove(string key, string? sharedName) => _values.TryRemove((sharedName, key), out _);
        public void Clear(string? sharedName)
        {
            foreach (var key in _values.Keys.Where(k => k.Item1 == sharedName)) _values.TryRemove(key, out _);
        }
        public void Set<T>(string key, T value, string? sharedName) => _values[(sharedName, key)] = value;
        public T Get<T>(string key, T defaultValue, string? sharedName) =>
            _values.TryGetValue((sharedName, key), out var value) && value is T typed ? typed : defaultValue;
    }

    class MemorySecureStorage : ISecureStorage
    {
        readonly ConcurrentDictionary<string, string> _values = new();
        public Task<string?> GetAsync(string key) => Task.FromResult(_values.TryGetValue(key, out var value) ? value : null);
        public Task SetAsync(string key, string value)
        {
            _values[key] = value;
            return Task.CompletedTask;
        }
        public bool Remove(string key) => _values.TryRemove(key, out _);
        public void RemoveAll() => _values.Clear();
    }

    class FixedGeolocation(Location? fix) : IGeolocation
    {
        public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult(fix);
        public Task<Location?> GetLastKnownLocationAsync() => Task.FromResult(fix);
        public bool IsListeningForeground => false;
        public bool IsEnabled => fix != null;
        public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged { add { } remove { } }
        public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed { add { } remove { } }
        public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => throw new NotSupportedException();
        public void StopListeningForeground() => throw new NotSupportedException();
    }
}
