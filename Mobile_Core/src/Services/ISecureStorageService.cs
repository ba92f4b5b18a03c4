/*
 * Declares async string storage by key: read, write, remove one key, or remove all.
 */
using System.Text.Json;
using Microsoft.Maui.Storage;
using Mobile_Core.Models;

namespace Mobile_Core.Services;

public interface ISecureStorageService
{
    Task<string?> GetAsync(string key);
    Task SetAsync(string key, string value);
    Task<bool> RemoveAsync(string key);
    Task RemoveAllAsync();
}
