/*
 * Wraps the Akavache secure blob cache with typed get, insert and invalidate helpers. Init names
 * and initializes the cache, and ShutDownCache blocks until it shuts down. ValidateCachedData
 * clears the whole cache when the stored app version differs from the running one, carrying over
 * only the Firebase token.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using Xamarin.Essentials;

namespace FENDANIA.Common
{
    public static class Storage
    {
        public static void Init ()
        {
            BlobCache.ApplicationName = Constants.APPLICATION_NAME;
            BlobCache.EnsureInitialized();
        }

        public static async Task Invalidate (string key)
        {
            await BlobCache.Secure.Invalidate(key);
        }

        public static async Task Insert<T> (string key, T data, DateTimeOffset expire)
        {
            await BlobCache.Secure.InsertObject<T>(key, data, expire);
        }

        public static async Task<T> Get<T> (string key)
        {
            // Catch turns any failure, including a missing key, into default(T), so callers get
            // null for reference types instead of an exception.
            return await BlobCache.Secure.GetObject<T>(key).Catch(Observable.Return(default(T)));
        }

        public static void ShutDownCache ()
        {
            BlobCache.Shutdown().Wait();
        }

        public static async Task ValidateCachedData ()
        {
            var versionChanged = false;
            try
            {
                var version = await BlobCache.Secure.GetObject<string>(Constants.CachedAppVersion);

                // A stored null version compares unequal to the running version string, so it also
                // counts as a change.
                if (AppInfo.VersionString.CompareTo(version) != 0)
                {
                    versionChanged = true;
                }
            }
            catch (KeyNotFoundException)
            {
                versionChanged = true;
            }
            catch (Exception e)
            {
                // Other read errors are reported and leave the cache untouched.
                e.ReportErrorCommon();
            }

            if (versionChanged)
            {
                // The token is read before InvalidateAll erases it; if absent, Get yields null and
                // null is stored back.
                Helper.NotificationToken = await Get<string>(Constants.FirebaseToken);

                await BlobCache.Secure.InvalidateAll();
                await Insert(Constants.CachedAppVersion, AppInfo.VersionString, DateTimeOffset.UtcNow.AddYears(1));
                await Insert(Constants.FirebaseToken, Helper.NotificationToken, DateTimeOffset.UtcNow.AddYears(1));

                BlobCache.ApplicationName = Constants.APPLICATION_NAME;
            }
        }
    }
}
