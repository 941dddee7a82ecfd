/*
 * Puts the platform's SecureStorage behind an interface, giving services an injectable key-value
 * store for secrets.
 */
using Microsoft.Maui.Storage;

namespace Mobile_Core.Services;

public interface ISecureStorageService
{
    Task<string?> GetAsync(string key);
    Task SetAsync(string key, string value);
    Task RemoveAsync(string key);
}

public class SecureStorageService : ISecureStorageService
{
    public Task<string?> GetAsync(string key) => SecureStorage.Default.GetAsync(key);

    public Task SetAsync(string key, string value) => SecureStorage.Default.SetAsync(key, value);

    public Task RemoveAsync(string key)
    {
        // SecureStorage removes synchronously, so a completed task is returned to fit the async
        // interface.
        SecureStorage.Default.Remove(key);
        return Task.CompletedTask;
    }
}
