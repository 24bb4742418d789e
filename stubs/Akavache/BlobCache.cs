// Working replacement for the Akavache package, which no registry serves: a key-value cache kept
// as one JSON file (Newtonsoft.Json) per store, in a folder named by ApplicationName under the
// user's local application-data folder, so values outlive the process. Secure and LocalMachine
// are two separate files; no caller needs Secure encrypted, so it is not. Every call does its work
// when it is made and hands back an observable of the outcome; a missing or expired key ends with
// KeyNotFoundException. Only the members the app calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache
{
    /// <summary>
    /// Unlike Akavache's IBlobCache, whose Insert, Get, Invalidate, InvalidateAll and Flush are
    /// members that return observables and carry byte arrays, this stub's members run synchronously
    /// on JSON strings, and the invalidation calls are extension methods over Remove and RemoveAll.
    /// </summary>
    public interface IBlobCache
    {
        /// <summary>
        /// Stores a value's JSON, replacing what the key held.
        /// </summary>
        void Insert(string key, string json, DateTimeOffset? absoluteExpiration);

        /// <summary>
        /// The JSON under the key; KeyNotFoundException when it is missing or expired.
        /// </summary>
        string Get(string key);

        void Remove(string key);

        void RemoveAll();

        void Flush();
    }

    public static class BlobCache
    {
        static readonly object gate = new object();
        static string applicationName;
        static FileBlobCache secure, localMachine;

        public static string ApplicationName
        {
            get => applicationName;
            set
            {
                lock (gate)
                {
                    if (applicationName == value)
                        return;
                    applicationName = value;
                    secure = localMachine = null;
                }
            }
        }

        public static IBlobCache Secure => Open(ref secure, "secret.json");

        public static IBlobCache LocalMachine => Open(ref localMachine, "blobs.json");

        public static void EnsureInitialized()
        {
            _ = Secure;
            _ = LocalMachine;
        }

        /// <summary>
        /// Akavache's Shutdown also disposes the caches; this stub only flushes them, and they stay
        /// open and usable afterwards.
        /// </summary>
        public static IObservable<Unit> Shutdown()
        {
            lock (gate)
            {
                secure?.Flush();
                localMachine?.Flush();
            }
            return Observable.Return(Unit.Default);
        }

        static IBlobCache Open(ref FileBlobCache cache, string fileName)
        {
            lock (gate)
            {
                return cache ??= new FileBlobCache(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                    applicationName ?? "Akavache", fileName));
            }
        }
    }

    class FileBlobCache : IBlobCache
    {
        class Entry
        {
            public string Json { get; set; }
            public DateTimeOffset? Expires { get; set; }
        }

        readonly string path;
        readonly Dictionary<string, Entry> entries;

        public FileBlobCache(string path)
        {
            this.path = path;
            entries = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(path)) ?? new Dictionary<string, Entry>()
                : new Dictionary<string, Entry>();
        }

        public void Insert(string key, string json, DateTimeOffset? absoluteExpiration)
        {
            lock (entries)
            {
                entries[key] = new Entry { Json = json, Expires = absoluteExpiration };
                Flush();
            }
        }

        public string Get(string key)
        {
            lock (entries)
            {
                if (!entries.TryGetValue(key, out var entry))
                    throw new KeyNotFoundException($"The given key '{key}' was not present in the cache.");
                if (entry.Expires <= DateTimeOffset.Now)
                {
                    entries.Remove(key);
                    Flush();
                    throw new KeyNotFoundException($"The given key '{key}' has expired.");
                }
                return entry.Json;
            }
        }

        public void Remove(string key)
        {
            lock (entries)
            {
                if (entries.Remove(key))
                    Flush();
            }
        }

        public void RemoveAll()
        {
            lock (entries)
            {
                entries.Clear();
                Flush();
            }
        }

        public void Flush()
        {
            lock (entries)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var temporary = path + ".tmp";
                File.WriteAllText(temporary, JsonConvert.SerializeObject(entries));
                File.Move(temporary, path, true);
            }
        }
    }

    public static class BlobCacheExtensions
    {
        public static IObservable<Unit> InsertObject<T>(this IBlobCache cache, string key, T value, DateTimeOffset? absoluteExpiration = null)
            => Run(() => cache.Insert(key, JsonConvert.SerializeObject(value), absoluteExpiration));

        public static IObservable<Unit> InsertObject<T>(this IBlobCache cache, string key, T value, TimeSpan expiration)
            => cache.InsertObject(key, value, DateTimeOffset.Now + expiration);

        public static IObservable<T> GetObject<T>(this IBlobCache cache, string key)
        {
            try
            {
                return Observable.Return(JsonConvert.DeserializeObject<T>(cache.Get(key)));
            }
            catch (Exception ex)
            {
                return Observable.Throw<T>(ex);
            }
        }

        /// <summary>
        /// The kept value, or the created one, which is kept with its expiry.
        /// </summary>
        public static IObservable<T> GetOrCreateObject<T>(this IBlobCache cache, string key, Func<T> create, DateTimeOffset? absoluteExpiration = null)
        {
            try
            {
                return Observable.Return(JsonConvert.DeserializeObject<T>(cache.Get(key)));
            }
            catch (KeyNotFoundException)
            {
                var value = create();
                return cache.InsertObject(key, value, absoluteExpiration).Select(_ => value);
            }
            catch (Exception ex)
            {
                return Observable.Throw<T>(ex);
            }
        }

        public static IObservable<Unit> Invalidate(this IBlobCache cache, string key) => Run(() => cache.Remove(key));

        public static IObservable<Unit> InvalidateAll(this IBlobCache cache) => Run(cache.RemoveAll);

        static IObservable<Unit> Run(Action work)
        {
            try
            {
                work();
                return Observable.Return(Unit.Default);
            }
            catch (Exception ex)
            {
                return Observable.Throw<Unit>(ex);
            }
        }
    }
}
