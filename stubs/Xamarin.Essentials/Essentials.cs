// Stand-in for the Xamarin.Essentials package: its .NET build throws for every device call, and
// the phone is a device these machines lack. Device facts come from this machine; sharing, mail
// and the browser print what the phone would show to standard output; the camera and the photo
// pickers read picture paths from standard input, one a line, an empty line or end of input
// ending the pick. Only the members the app calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        static NetworkAccess networkAccess = NetworkAccess.Internet;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        /// <summary>
        /// Internet unless the host sets it otherwise; a change raises ConnectivityChanged.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get => networkAccess;
            // The library's NetworkAccess has no setter and follows the device; here the host sets
            // it, and setting the value it already has raises no event.
            set
            {
                if (networkAccess == value)
                    return;
                networkAccess = value;
                ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(value));
            }
        }
    }

    public static class AppInfo
    {
        /// <summary>
        /// The running program's version as major.minor.build.
        /// </summary>
        public static string VersionString =>
            (Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0, 0)).ToString(3);
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;

        DevicePlatform(string name)
        {
            this.name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");
        /// <summary>
        /// Linux and Windows are names the library doesn't define (its desktop platform is UWP), so
        /// on this machine Platform equals neither Android nor iOS unless the host sets it.
        /// </summary>
        internal static DevicePlatform Host { get; } = new DevicePlatform(
            RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? "Linux" :
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "macOS" : "Windows");

        public bool Equals(DevicePlatform other) => name == other.name;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => name?.GetHashCode() ?? 0;
        public override string ToString() => name ?? string.Empty;
        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public enum DeviceType
    {
        Unknown,
        Physical,
        Virtual
    }

    public enum DeviceIdiom
    {
        Unknown,
        Phone,
        Tablet,
        Desktop
    }

    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;
        /// <summary>
        /// These are read from Linux's DMI files under /sys, where the library reports the device's
        /// maker and model; on other systems, or where a file can't be read, the fallback is used.
        /// </summary>
        public static string Manufacturer => ReadDmi("sys_vendor") ?? "Unknown";
        public static string Model => ReadDmi("product_name") ?? RuntimeInformation.OSArchitecture.ToString();
        public static string VersionString => Environment.OSVersion.Version.ToString();
        /// <summary>
        /// This machine's platform; a host or test may set Android or iOS.
        /// </summary>
        public static DevicePlatform Platform { get; set; } = DevicePlatform.Host;
        /// <summary>
        /// These are fixed answers here; the library reports the actual device, Virtual for an
        /// emulator and Phone or Tablet for the idiom.
        /// </summary>
        public static DeviceType DeviceType => DeviceType.Physical;
        public static DeviceIdiom Idiom => DeviceIdiom.Desktop;

        static string ReadDmi(string name)
        {
            try
            {
                return File.ReadAllText(Path.Combine("/sys/class/dmi/id", name)).Trim();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class DisplayInfo
    {
        public double Density { get; } = 1.0;
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// A console has no screen of its own; its display counts as density 1.
        /// </summary>
        public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo();
    }

    public static class FileSystem
    {
        /// <summary>
        /// Every read creates the folder if absent, under the system temp folder and named after
        /// the entry assembly, where the library returns the app's own cache folder.
        /// </summary>
        public static string CacheDirectory =>
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), (Assembly.GetEntryAssembly()?.GetName().Name ?? "app") + "-cache")).FullName;
    }

    public static class ColorConverters
    {
        /// <summary>
        /// #RGB, #RRGGBB or #AARRGGBB (the # is optional).
        /// </summary>
        public static Color FromHex(string hex)
        {
            var digits = hex.TrimStart('#');
            if (digits.Length == 3)
                digits = string.Concat(digits[0], digits[0], digits[1], digits[1], digits[2], digits[2]);
            if (digits.Length == 6)
                digits = "FF" + digits;
            if (digits.Length != 8)
                throw new FormatException($"'{hex}' is not a colour");
            return Color.FromArgb(int.Parse(digits, NumberStyles.HexNumber));
        }
    }

    public class ShareTextRequest
    {
        public string Text { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine($"[share] {request.Text}");
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; }
    }

    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine($"[mail] to {string.Join(", ", message.To ?? new List<string>())}: {message.Subject}");
            Console.WriteLine(message.Body);
            return Task.CompletedTask;
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public enum BrowserTitleMode
    {
        Default,
        Show,
        Hide
    }

    public class BrowserLaunchOptions
    {
        public BrowserLaunchMode LaunchMode { get; set; }
        public BrowserTitleMode TitleMode { get; set; }
        public Color? PreferredToolbarColor { get; set; }
        public Color? PreferredControlColor { get; set; }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            Console.WriteLine($"[browser] {new Uri(uri)}");
            return Task.CompletedTask;
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message = null) : base(message) { }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message) { }
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class Media : BasePermission
        {
        }

        /// <summary>
        /// A console host asks for no permission: the camera and the photos are its own files.
        /// </summary>
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
            => Task.FromResult(PermissionStatus.Granted);

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
            => Task.FromResult(PermissionStatus.Granted);
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public class MediaPickerOptions
    {
        public string Title { get; set; }
    }

    public class FilePickerFileType
    {
        public static FilePickerFileType Images { get; } = new FilePickerFileType();
    }

    public class PickOptions
    {
        public FilePickerFileType FileTypes { get; set; }
        public string PickerTitle { get; set; }
    }

    public static class MediaPicker
    {
        /// <summary>
        /// This is always true, since capture here reads a path from standard input; the library
        /// reports whether the device can take a photo.
        /// </summary>
        public static bool IsCaptureSupported => true;

        public static Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null) => Task.FromResult(PickOne(options?.Title));

        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Task.FromResult(PickOne(options?.Title));

        static FileResult PickOne(string title)
        {
            Console.WriteLine($"[{title}] path of the picture:");
            var path = Console.In.ReadLine()?.Trim();
            return string.IsNullOrEmpty(path) ? null : new FileResult(path);
        }
    }

    public static class FilePicker
    {
        public static Task<IEnumerable<FileResult>> PickMultipleAsync(PickOptions options = null)
        {
            Console.WriteLine($"[{options?.PickerTitle}] paths of the pictures, one a line, an empty line to end:");
            var picked = new List<FileResult>();
            string path;
            while (!string.IsNullOrEmpty(path = Console.In.ReadLine()?.Trim()))
                picked.Add(new FileResult(path));
            return Task.FromResult<IEnumerable<FileResult>>(picked.Count == 0 ? null : picked);
        }
    }
}
