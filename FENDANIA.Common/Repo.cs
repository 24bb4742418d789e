/*
 * Sends the app's REST calls through one shared pipeline and turns login, password and
 * connectivity outcomes into toasts or alerts. The public methods build a view model, encrypt any
 * password with AES under a fresh random IV, and pass it to ExecuteWithErrorMessageAsync. That
 * method checks connectivity, serves cached data when offline, posts JSON, retries once on a
 * server error, maps failures to ApiError and caches successes. All callers share the static
 * state: the authorized client, the public client and the current offline toast. Failures reach
 * callers as null or default results, while 401 responses and account-status replies are pushed to
 * subjects in Utility for other code to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FENDANIA.Common;
using RestSharp;
using Newtonsoft.Json;
using Akavache;
using Acr.UserDialogs;
using Humanizer;
using System.Net;
using System.Runtime.CompilerServices;
using FENDANIA.Models;
using System.IO;


using RestSharp.Authenticators;
using System.Text;
using System.Security.Cryptography;


using Task = System.Threading.Tasks.Task;
using OperationCanceledException = System.OperationCanceledException;
using Xamarin.Essentials;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Resources;

namespace FENDANIA.Common
{
    /// <summary>
    /// All members are static, so the clients and the toast handle are process-wide; replacing
    /// client changes every later call that does not pass its own client.
    /// </summary>
    public static class Repo
    {
        /// <summary>
        /// Set from outside; the connectivity handler reads App.AppRunningInBackground, the app's
        /// one background state.
        /// </summary>
        public static bool AppRunningInBackground;

        /// <summary>
        /// Used by ExecuteWithErrorMessageAsync whenever no client is passed in;
        /// UpdateClientWithAuthToken replaces this instance rather than changing it.
        /// </summary>
        public static RestClient client { get; set; }
        /// <summary>
        /// Client for calls made without a login token; the ExecutePublic methods always pass it
        /// explicitly.
        /// </summary>
        public static PublicClient publicClient { get; set; }

        public static string PaymentGatewayApiKey { get; set; }
        public static string SlideImagesPath { get; set; }

        /// <summary>
        /// Holds the latest offline toast so the next offline request can dismiss it before showing
        /// another, which keeps offline toasts from stacking.
        /// </summary>
        public static IDisposable RepoToast { get; set; }

        /// <summary>
        /// Only full internet access counts as connected; any other NetworkAccess value, such as
        /// local-only or constrained access, is treated as offline.
        /// </summary>
        public static bool Connected => Connectivity.NetworkAccess == NetworkAccess.Internet;

        // This is independant of validating state of JWToken
        // All calls go through authorized server. Server return 401 if not authorized
        public static async Task<bool> ForgotPasswordAsync(string email, string newPassword)
        {
            // A new IV per request means the same password encrypts to different text each time;
            // the IV travels base64-encoded beside the ciphertext in the view model.
            var iv = GenerateRandomIV();

            var userAccount = new UserAccountViewModel
            {
                Email = email,
                NewPassword = EncryptPassword(newPassword, iv),
                IV = Convert.ToBase64String(iv)
            };

            // ExecutePublicAsync drops the error, so any failure, including being offline, comes
            // back as false.
            return await ExecutePublicAsync<bool>("account/FortgotPassword", userAccount, Method.Post);
        }

        public static async Task<AccessTokenViewModel> GetAccessTokenForExternalProvider(UserAccountViewModel userAccount)
        {
            // Mutates the caller's view model in place, adding device details, local device time
            // and any stored campaign data before posting.
            userAccount.DeviceInfo = Utility.GetDeviceInfo(userAccount.Provider);
            userAccount.DeviceTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            userAccount.CampaignData = await Storage.Get<CampaignData>(Constants.CampaignData);

            return await GetAccessTokenAndProcessResponse("account/ObtainLocalAccessToken", userAccount);
            
        }

        public static async Task<AccessTokenViewModel> GetAccessTokenForLocalUserAsync(string username, string password)
        {
            var iv = GenerateRandomIV();
            var userAccount = new UserAccountViewModel
            {
                Name = username,
                CurrentPassword = EncryptPassword(password, iv),
                Token = Helper.NotificationToken,
                DeviceInfo = Utility.GetDeviceInfo(SigninProvider.User),
                IV = Convert.ToBase64String(iv)
            };

            return await GetAccessTokenAndProcessResponse("account/ObtainLocalAccessTokenForUser", userAccount);

        }

        /// <summary>
        /// Every failure path shows feedback or publishes a status and then returns null, so
        /// callers only need a null check; the error is checked first, then the account status,
        /// then the token value.
        /// </summary>
        private static async Task<AccessTokenViewModel> GetAccessTokenAndProcessResponse(string url, object obj)
        {
            var (token, error) = await ExecutePublicWithErrorMessageAsync<AccessTokenViewModel>(url, obj, Method.Post);
            if (error != null)
            {
                ShowLoginFailedToast(error.Message);
                return null;
            }

            // A reply carrying an account status is not a login: the status goes to the subject,
            // which is skipped silently if ObsrShowAccountWindow is not a Subject<AccountStatus>,
            // and null is returned without a toast.
            if (token?.AccountStatus != null)
            {
                // Show account status window
                (Utility.ObsrShowAccountWindow as Subject<AccountStatus>)?.OnNext(token.AccountStatus);
                return null;
            }

            // A response with no error and no token (offline, or an empty body) is still treated
            // as a failed login.
            if (token?.Token == null)
            {
                ShowLoginFailedToast();
                return null;
            }
            return token;
        }

        /// <summary>
        /// Builds a fresh client on the given client's base URL, with a JWT authenticator, or none
        /// for an empty token, and stores it in Repo.client whichever client was passed in.
        /// </summary>
        public static void UpdateClientWithAuthToken(RestClient client, string token)
        {
            var authenticator = string.IsNullOrEmpty(token) ? null : new JwtAuthenticator(token);
            Repo.client = new RestClient(new RestClientOptions(client.Options.BaseUrl) { Authenticator = authenticator }, null, null, false);
        }

        //EncryptPassword automatically encrypts the passed in password with client encryption key
        public static string EncryptPassword(string password, byte[] iv)
        {
            // AES needs the UTF-8 key to be 16, 24 or 32 bytes long; any other length makes the
            // Key setter throw.
            var key = Encoding.UTF8.GetBytes(Constants.EncryptionKey);
            var plainBytes = Encoding.UTF8.GetBytes(password);

            using var aes = Aes.Create();
            aes.Key = key;
            aes.IV = iv;

            using var encryptor = aes.CreateEncryptor();
            // With the default CBC mode and PKCS7 padding, the output is rounded up to the next
            // whole 16-byte block. A 5-byte password gives 16 bytes, which is 24 base64
            // characters, and a 16-byte password gives 32 bytes.
            var encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
           return Convert.ToBase64String(encryptedBytes);
          
        }

        public static byte[] GenerateRandomIV()
        {
            using var rng = new RNGCryptoServiceProvider(); 
                // 16 bytes matches the AES block size, which is the length the IV setter requires.
                var iv = new byte[16]; 
                rng.GetBytes(iv);
                return iv; 
            
        }
        public static async Task<(T Result, ApiError Error)> ExecutePublicWithErrorMessageAsync<T>(string url, object payload = null, Method method = default, Action<bool> ProgressIndicator = null) =>
           await ExecuteWithErrorMessageAsync<T>(url, payload, method, forcedRefresh: true, c: publicClient, ProgressIndicator: ProgressIndicator);
        
        public static async Task<T> ExecutePublicAsync<T>(string url, object payload = null, Method method = default, Action<bool> ProgressIndicator = null) =>
           await ExecuteAsync<T>(url, payload, method, forcedRefresh: true, c: publicClient, ProgressIndicator: ProgressIndicator);
        
         
        /// <summary>
        /// Discards the ApiError, so callers cannot tell a failure from a result that is default on
        /// purpose, such as false or null.
        /// </summary>
        public static async Task<T> ExecuteAsync<T>(string url, object payload = null, Method method = default, string key = "", bool forcedRefresh = false, RestClient c = null, Action<bool> ProgressIndicator = null)
            => (await ExecuteWithErrorMessageAsync<T>(url, payload, method, key, forcedRefresh, c, ProgressIndicator)).Result;

        public static async Task<(T Result, ApiError Error)> ExecuteWithErrorMessageAsync<T>(string url, object payload = null, Method method = default, string key = "", bool forcedRefresh = false, RestClient c = null, Action<bool> ProgressIndicator = null)
        {
            try
            {
                c ??= client;

                if (!Connected)
                {
                    RepoToast?.Dispose();
                    try
                    {
                        RepoToast = Dialogs.Toast(new ToastConfiguration("Offline. Check your connection.")
                        {
                            Duration = TimeSpan.FromSeconds(5),
                            Position = ToastPosition.Bottom,
                            Action = new ToastAction
                            {
                                Text = "Ok",
                                TextColor = ColorConverters.FromHex(Constants.PrimaryColor)
                            }
                        });
                    }
                    catch (Exception ex) { Helper.ReportErrorCommon(ex); }

                    // When offline with a cache key, the method returns the value a successful
                    // call last stored under that key, provided it is still within its two-hour
                    // expiry.
                    if (!string.IsNullOrEmpty(key))
                    {
                        Console.WriteLine($"Retrieving object from cache with key: {key}");
                        try
                        {
                            // Akavache raises KeyNotFoundException for a missing or expired key,
                            // and the catch below turns that into an offline error message.
                            var result = await BlobCache.LocalMachine.GetObject<T>(key).FirstOrDefaultAsync();
                            return (result, default(ApiError));
                        }
                        catch (KeyNotFoundException)
                        {
                            Console.WriteLine($"Key [{key}] not found in the cache");
                            return (default(T), new ApiError { Message = "Information not available in offline mode" });
                        }
                    }

                    // Offline without a key yields neither data nor error, so callers just see
                    // default(T).
                    return (default(T), default(ApiError));
                }

                string payloadJson = null;
                var request = new RestRequest(url, method);
                request.AddHeader("App-Version", AppInfo.VersionString);
                

                if (payload != null)
                {
                    //to see the data package is being sent to the API for Debugging
              payloadJson = JsonConvert.SerializeObject(payload);

             // The payload is sent as a JSON body; with no payload the request has no body.
             request.AddParameter(RestSharp.ContentType.Json, payloadJson, ParameterType.RequestBody);

                }

                // This will be only for login pages
                ProgressIndicator?.Invoke(true);

                var response = await c.ExecuteAsync<T>(request);

                // Only a 500 is retried, and only once, by sending the same request object again
                // after one second; a second 500 falls through to the unsuccessful-response
                // handling below.
                if (response?.StatusCode == HttpStatusCode.InternalServerError)
                {
                    await Task.Delay(1000);
                    response = await c.ExecuteAsync<T>(request);
                }

                if (response == null) return (default(T), new ApiError { Message = "Response is null" });

                // A 401 publishes true on ObsrLogOutUser so subscribers can log the user out, and
                // the caller gets a generic login failure message.
                if (response?.StatusCode == HttpStatusCode.Unauthorized)
                {
                    Console.WriteLine("Response returned as unauthorized, logging out user.");
                    (Utility.ObsrLogOutUser as Subject<bool>)?.OnNext(true);

                    return (default(T), new ApiError { Message = "Login failed" });
                }

                if (!response.IsSuccessful)
                {
                    // A 404 returns a fixed message without parsing the body or reporting
                    // anything.
                    if (response.StatusCode == HttpStatusCode.NotFound)
                    {
                        Console.WriteLine($"Content not found");
                        return (default(T), new ApiError { Message = "Sorry, the information you are seeking is no longer available." });
                    }

                    // Prefilled so a body that is not valid JSON, or empty, still yields an error
                    // with the URL and time. When parsing succeeds this object is replaced, and
                    // the URL and time are kept only if the server's JSON has them.
                    var apiError = new ApiError { RequestUri = url, TimeStamp = DateTime.Now };
                    try
                    {
                        // A null or empty body deserializes to null without throwing, so the
                        // prefilled error is kept then.
                        apiError = JsonConvert.DeserializeObject<ApiError>(response.Content) ?? apiError;
                    } catch (JsonException ex)
                    {
                        Helper.ReportErrorCommon(ex, additionalInfo: new Dictionary<string, string>
                        {
                            { "Url", url },
                            { "RawObject", response.Content }
                        });
                        return (default(T), apiError);
                    }

                    // Each unsuccessful response other than 401 and 404 is reported exactly once,
                    // either here or in the JSON catch above.
                    Helper.ReportErrorCommon(
                        new Exception($"Response for the request ({url}) was not successful. Response Error: {apiError.Message} "));

                    return (default(T), apiError);
                }

                // Only successful, non-null results are cached, so a failed or empty response
                // never overwrites the previously cached value.
                if (!string.IsNullOrEmpty(key) && response.Data != null)
                {
                    //cache for 2 hours
                    await BlobCache.LocalMachine.InsertObject<T>(key, response.Data, TimeSpan.FromHours(2));
                }

                return (response.Data, default(ApiError));
            }
            catch (Exception ex)
            {
                Helper.ReportErrorCommon(ex, additionalInfo: new Dictionary<string, string>
                {
                    { "Url", url }                    
                });
                // Any exception, such as a failing cache write, becomes an ApiError carrying its
                // message, the request URL, the time and the exception's hash code as ErrorId.
                return (default(T), new ApiError
                {
                    Message = ex.Message,
                    ErrorId = ex.GetHashCode().ToString(),
                    TimeStamp = DateTime.Now,
                    RequestUri = url
                });
            }
            finally
            {
                // Runs on every exit, including the early offline return, where the indicator was
                // never set to true.
                ProgressIndicator?.Invoke(false);
            }
        }

        /// <summary>
        /// Extension on ApiError; a null error still shows the generic fallback message.
        /// </summary>
        public static void ShowApiError(this ApiError error, bool AsToast = true)
        {
            if (AsToast)
            {
                Dialogs.Toast(error?.Message ?? "Sorry, Something went wrong. Please try again :(");
                return;
            }

            Dialogs.Alert(error?.Message ?? "Sorry, Something went wrong. Please try again :(", "Error!", null, null);
        }

        public static void ShowAlertDialogWithAction(string message = null, string title = "Error", Action action = null)
        {
            Dialogs.Alert(message ?? "Sorry, the information you are seeking is no longer available.", title, null, action);
        }
        /// <summary>
        /// Passes publicClient by default. In either case only that client's base URL is used, and
        /// the result replaces Repo.client with no token.
        /// </summary>
        public static void RemoveAuthentication(bool privateClient = false)
        {
            UpdateClientWithAuthToken(privateClient ? client : publicClient, string.Empty);
        }

        /// <summary>
        /// Gets the server's message when there is one; otherwise it shows the generic credentials
        /// message.
        /// </summary>
        internal static void ShowLoginFailedToast(string message = null)
    => Dialogs.Toast(message ?? "Invalid username or password, Please try again");

        /// <summary>
        /// AsToast chooses a toast or an alert, as in ShowApiError.
        /// </summary>
        public static void ShowMessage(string message, bool AsToast = true) => ShowApiError(new ApiError { Message = message, TimeStamp = DateTime.Now }, AsToast);

        public static void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (App.AppRunningInBackground) return;

            try
            {
                // Shown at the top, unlike the offline toast from requests, which sits at the
                // bottom; a failing toast is reported rather than thrown.
                Dialogs.Toast(new ToastConfiguration(e.NetworkAccess == NetworkAccess.Internet ? "Internet connectivity restored! 🤓" : "Offline. Check your connection.")
                {
                    Duration = TimeSpan.FromSeconds(5),
                    Position = ToastPosition.Top,
                    Action = new ToastAction
                    {
                        Text = "Ok",
                        TextColor = ColorConverters.FromHex(Constants.PrimaryColor)
                    }
                });
            }
            catch (Exception ex)
            {
                Helper.ReportErrorCommon(ex);
            }
        }
    }
}
