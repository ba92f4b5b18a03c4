/*
 * Wraps MAUI SecureStorage.Default. Reads and single-key removals turn any exception into null or
 * false, while writes and full clears let exceptions reach the caller.
 */
namespace Mobile_Core.Services;

public class SecureStorageService : ISecureStorageService
{
    public async Task<string?> GetAsync(string key)
    {
        try
        {
            return await Microsoft.Maui.Storage.SecureStorage.Default.GetAsync(key);
        }
        catch
        {
            // A failed read looks the same as a missing key, since both give null.
            return null;
        }
    }

    public async Task SetAsync(string key, string value)
    {
        try
        {
            await Microsoft.Maui.Storage.SecureStorage.Default.SetAsync(key, value);
        }
        catch
        {
            throw;
        }
    }

    public Task<bool> RemoveAsync(string key)
    {
        try
        {
            // The platform removal is synchronous, so its result is wrapped in a finished task.
            return Task.FromResult(Microsoft.Maui.Storage.SecureStorage.Default.Remove(key));
        }
        catch
        {
            return Task.FromResult(false);
        }
    }

    public Task RemoveAllAsync()
    {
        try
        {
            Microsoft.Maui.Storage.SecureStorage.Default.RemoveAll();
            return Task.CompletedTask;
        }
        catch
        {
            throw;
        }
    }
}
