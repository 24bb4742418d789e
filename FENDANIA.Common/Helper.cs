/*
 * Keeps app-wide session state in static properties and offers helpers that read and change it.
 * SetCurrentEnvirnment reads the chosen server environment from the secure cache and builds Repo's
 * clients. RetrieveSavedUserInfoAsync then restores User from the cached token record and puts the
 * token on Repo.client. SaveLoginDetail, UpdateUserAccessToken and RollbackUserData keep that
 * cached record, User and the client's token in step. The remaining helpers turn server replies,
 * push payloads and quote states into display values, pick, resize and upload photos, and send
 * exceptions to Utility.ObsrReportError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Acr.UserDialogs;
using FENDANIA.Models;
using RestSharp;
using Newtonsoft.Json;
using System.IO;
using Akavache;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace FENDANIA.Common
{
   public static class Helper
    {
        public static string UniqueDeviceId { get; set; }
        public static string NotificationToken { get; set; }

        /// <summary>
        /// Counts taps for SetEnvirnmentForAdmin. It is reset to 0 when the admin prompt opens and
        /// set to 20 to lock the prompt after too many failed logins.
        /// </summary>
        private static int LogoClickedCounter { get; set; }

        public static bool IsAdmin { get; set; }

        public static Env Env { get; set; }

        public static string DeeplinkBaseUrl { get; set; } = null;

        /// <summary>
        /// Restores the session from the secure cache. User is replaced with an empty profile
        /// before anything is read, so any failure leaves the app signed out.
        /// </summary>
        public static async Task RetrieveSavedUserInfoAsync()
        {
            try
            {
                Helper.User = new UserProfileViewModel();

                // Each flag falls back to false through Catch when the key is missing or the read
                // fails, so a fresh install starts with every flag off.
                Preferences.PostTermsAcceptedByClient = await BlobCache.Secure.GetObject<bool>(Constants.PostTermsAcceptedByClient).Catch(Observable.Return(false));
                Preferences.PostTermsAccepted = await BlobCache.Secure.GetObject<bool>(Constants.PostTermsAccepted).Catch(Observable.Return(false));
                Preferences.DontShowTrialCreditBalancePaywall = await BlobCache.Secure.GetObject<bool>(Constants.DontShowTrialCreditBalancePaywall).Catch(Observable.Return(false));
                // A missing token record becomes an empty AccessTokenViewModel, whose null Token
                // fails the check below, so the user simply stays signed out.
                var ac = await BlobCache.Secure.GetObject<AccessTokenViewModel>(Constants.ACCESS_TOKEN).Catch(Observable.Return(new AccessTokenViewModel()));

                // The token is used only while Expires is later than local time. An expired record
                // leaves User empty but stays in the cache.
                if (!string.IsNullOrEmpty(ac.Token) && ac.Expires > DateTime.Now)
                {
                    // The token goes onto whichever Repo.client exists now, so
                    // SetCurrentEnvirnment, which replaces that client, has to run before this
                    // method.
                    Repo.UpdateClientWithAuthToken(Repo.client, ac.Token);
                    Helper.User = ac.AccessTokenToUserAccount();

                    NotificationToken = await BlobCache.Secure.GetObject<string>(Constants.FirebaseToken).Catch(Observable.Return(string.Empty));

                    // A null token, or one starting with the given prefix (case ignored), is
                    // treated as having no notification token.
                    if (NotificationToken?.StartsWith("{length = 32",StringComparison.OrdinalIgnoreCase) ?? true)
                        NotificationToken = null;

                    // Offline, the cached token is trusted without asking the server. Online, an
                    // error from the validation call is thrown into the catch below, which signs
                    // the user out.
                    if (Repo.Connected)
                    {
                        var result = await Repo.ExecuteWithErrorMessageAsync<string>("account/ValidateUserAsscessToken");

                        if (result.Error != null)
                        {
                            throw new Exception(result.Error.Message ?? "Login failed");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a failed read of the token. The token is
                // cleared from the client and storage, and Helper.User is emptied so no one stays
                // signed in.
                Helper.User = new UserProfileViewModel();
                Repo.UpdateClientWithAuthToken(Repo.client, string.Empty);
                await Storage.Invalidate(Constants.ACCESS_TOKEN);
                ex.ReportErrorCommon();
            }
        }

        /// <summary>
        /// Stores a login token and applies it to Repo.client. A null model or empty token instead
        /// removes the stored token and leaves the client unchanged. Neither cache call is awaited.
        /// </summary>
        public static void SaveLoginDetail(AccessTokenViewModel ac)
        {
            try
            {
                if (string.IsNullOrEmpty(ac?.Token))
                {
                   _ = BlobCache.Secure.Invalidate(Constants.ACCESS_TOKEN);
                    return;
                }
                _ = BlobCache.Secure.InsertObject(Constants.ACCESS_TOKEN, ac);
                Repo.UpdateClientWithAuthToken(Repo.client, ac.Token);
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
            }
        }

        public static UserProfileViewModel User { get; set; } = new UserProfileViewModel();
        /// <summary>
        /// True only when both Email and ID are non-empty. An empty profile, such as the one set
        /// after a failed restore, therefore counts as signed out.
        /// </summary>
        public static bool LoggedIn => !string.IsNullOrEmpty(User?.Email) && !string.IsNullOrEmpty(User?.ID);
        /// <summary>
        /// Counts failed admin logins for the app's lifetime. It is never reset, so once the lock
        /// in SetEnvirnmentForAdmin triggers it stays in place.
        /// </summary>
        private static int FailedAttempts = 0;
        /// <summary>
        /// Target pixel size for resized photos. The cast truncates before the platform factor is
        /// applied: density 2.0 on iOS gives 500, and density 3.0 on Android gives (int)333.33 × 3
        /// = 999.
        /// </summary>
        public static int ImageUploadDimentions => (int) (1000/ Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density) * (Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.Android ? 3 : 1);



        /// <summary>
        /// Reads the saved environment, defaulting to Prod when the key is missing or unreadable,
        /// and replaces Repo's two clients, payment key, slide image path and deep-link base. Only
        /// Dev uses the dev payment key. Staging, QA and Prod all use the prod key.
        /// </summary>
        public static async Task SetCurrentEnvirnment()
        {
            Env = await BlobCache.Secure.GetObject<Env>("Env")
                    .Catch(Observable.Return(Env.Prod));

            switch (Env)
            {
                case Env.Dev:
                    {
                        Repo.client = new RestClient(Constants.API_URL_DEV);
                        Repo.publicClient = new PublicClient(Constants.API_URL_DEV);
                        Repo.PaymentGatewayApiKey = Constants.PAYMENT_GATEWAY_API_KEY_DEV;
                        Repo.SlideImagesPath = Constants.SLIDE_IMAGES_URL_DEV;
                        DeeplinkBaseUrl = Constants.DEEP_LINK_BASE_URL_DEV;
                        break;
                    }
                case Env.QA:
                    {
                        Repo.client = new RestClient(Constants.API_URL_QA);
                        Repo.publicClient = new PublicClient(Constants.API_URL_QA);
                        Repo.PaymentGatewayApiKey = Constants.PAYMENT_GATEWAY_API_KEY_PROD;
                        Repo.SlideImagesPath = Constants.SLIDE_IMAGES_URL_QA;
                        DeeplinkBaseUrl = Constants.DEEP_LINK_BASE_URL_QA;
                        break;
                    }
                case Env.Staging:
                    {
                        Repo.client = new RestClient(Constants.API_URL_STAGING);
                        Repo.publicClient = new PublicClient(Constants.API_URL_STAGING);
                        Repo.PaymentGatewayApiKey = Constants.PAYMENT_GATEWAY_API_KEY_PROD;
                        Repo.SlideImagesPath = Constants.SLIDE_IMAGES_URL_STAGING;
                        DeeplinkBaseUrl = Constants.DEEP_LINK_BASE_URL_STAGING;
                        break;
                    }
                case Env.Prod:
                    {
                        Repo.client = new RestClient(Constants.API_URL_PROD);
                        Repo.publicClient = new PublicClient(Constants.API_URL_PROD);
                        Repo.PaymentGatewayApiKey = Constants.PAYMENT_GATEWAY_API_KEY_PROD;
                        Repo.SlideImagesPath = Constants.SLIDE_IMAGES_URL_PROD;
                        DeeplinkBaseUrl = Constants.DEEP_LINK_BASE_URL_PROD;
                        break;
                    }
            }

            (Utility.ObsrEnvChanged as Subject<Env>)?.OnNext(Env);
        }

        /// <summary>
        /// Hidden environment switch driven by taps. count holds the value before the increment.
        /// After ten taps, the eleventh gives count 10 and counter 11, which passes both checks and
        /// opens the login prompt with the counter reset to 0. Because the method is async void,
        /// callers cannot await it.
        /// </summary>
        public static async void SetEnvirnmentForAdmin()
        {
            var cfg = new LoginConfig()
            {
                Message = "Please enter admin credentials",
                CancelText = "Cancel",
                OkText = "Login",
                LoginPlaceholder = "Username",
                PasswordPlaceholder = "Password"
            };

            int count = LogoClickedCounter++;

            if (count > 9 && LogoClickedCounter < 20)
            {
                LogoClickedCounter = 0;
                var response =  await UserDialogs.Instance.LoginAsync(cfg);

                // The user name must be "admin" in any letter case, and the password must match
                // Constants.ADMIN_PASSWORD exactly.
                if (response.Ok && response.LoginText.Equals("admin", StringComparison.InvariantCultureIgnoreCase) && response.Password == Constants.ADMIN_PASSWORD)
                {
                    IsAdmin = true;

                    var envResult = await UserDialogs.Instance.ActionSheetAsync("Pick an environment", "Cancel", null, null, "Production", "QA", "Staging", "Development");
                    // Cancelling the action sheet, or any unmatched result, leaves Env at Prod.
                    Env = Env.Prod;
                    switch (envResult)
                    {
                        case "Development":
                            Env = Env.Dev;
                            break;
                        case "QA":
                            Env = Env.QA;
                            break;
                        case "Staging":
                            Env = Env.Staging;
                            break;
                        case "Production":
                            Env = Env.Prod;
                            break;
                    }
                    // The choice is saved for a year before SetCurrentEnvirnment runs, because
                    // that method reads the environment back from the cache instead of using the
                    // field.
                    await BlobCache.Secure.InsertObject("Env",Env, TimeSpan.FromDays(365));

                    await Helper.SetCurrentEnvirnment();
                }
                else
                {
                    // The post-increment gives five failures an alert. The sixth, with
                    // FailedAttempts at 5, sets the counter to 20 and shows nothing. From then on
                    // each tap pushes the counter past 20, so the prompt never opens again.
                    if (FailedAttempts++ > 4)
                        LogoClickedCounter = 20;
                    else
                        "Invalid username or password, Please try again".Alert(null,null,null);                       
                }
               
            }
        }

        /// <summary>
        /// Writes the current User profile fields and the refreshed token into the cached token
        /// record, then applies the token to Repo.client. Expires is not touched. Once saved, this
        /// record is the base that RollbackUserData restores from.
        /// </summary>
        public static async Task UpdateUserAccessToken(string refreshedToken)
        {
            AccessTokenViewModel ac;
            try
            {
                // A null cached value becomes an empty record, so the write below still succeeds
                // and creates a new entry.
                ac = await BlobCache.Secure.GetObject<AccessTokenViewModel>(Constants.ACCESS_TOKEN).FirstOrDefaultAsync() ?? new AccessTokenViewModel();
            }
            catch (KeyNotFoundException)
            {
                "Sorry, Your profile couldn't be updated, please try again".Toast();
                return;
            }

            ac.DisplayName = User.DisplayName;
            ac.Description = User.Description;
            ac.UserAddress = User.UserAddress;
            ac.PhoneNumber = User.PhoneNumber;
            ac.ServiceRadius = User.ServiceRadius;
            ac.Avatar = User.Avatar;
            ac.Notifications = User.Notifications;
            ac.Email = User.Email;
            ac.EmailConfirmed = User.EmailConfirmed;
            ac.Token = refreshedToken;

            await BlobCache.Secure.InsertObject(Constants.ACCESS_TOKEN, ac);
            Repo.UpdateClientWithAuthToken(Repo.client, refreshedToken);
        }

        /// <summary>
        /// The reverse of UpdateUserAccessToken: it copies the profile fields from the cached token
        /// record back onto User, undoing edits that were never saved. If the cache holds null, the
        /// empty fallback record blanks these fields, Email included, which makes LoggedIn false.
        /// </summary>
        public static async Task RollbackUserData()
        {
            AccessTokenViewModel ac;
            try
            {
                ac = await BlobCache.Secure.GetObject<AccessTokenViewModel>(Constants.ACCESS_TOKEN).FirstOrDefaultAsync() ?? new AccessTokenViewModel();
            }
            catch (KeyNotFoundException)
            {
                "Sorry, Your profile couldn't be updated, please try again".Toast();
                return;
            }

            User.DisplayName = ac.DisplayName;
            User.Description = ac.Description;
            User.UserAddress = ac.UserAddress;
            User.PhoneNumber = ac.PhoneNumber;
            User.ServiceRadius = ac.ServiceRadius;
            User.Avatar = ac.Avatar;
            User.Notifications = ac.Notifications;
            User.Email = ac.Email;
            User.EmailConfirmed = ac.EmailConfirmed;
        }

        /// <summary>
        /// Opens the device mail composer. Only the unsupported-device case alerts the user. Other
        /// failures are reported without any message.
        /// </summary>
        public async static Task SendEmail(string subject, string body, List<string> recipients)
        {
            try
            {
                var message = new EmailMessage
                {
                    Subject = subject,
                    Body = body,
                    To = recipients
                };
               await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException notSupportedEx)
            {
                // Email is not supported on this device
                notSupportedEx.ReportErrorCommon(null,"Please email us at support@helpdesk.example", true);
            }
            catch (Exception ex)
            {
                ex.ReportErrorCommon();
            }
        }


        /// <summary>
        /// Pulls a readable message from an API reply body. Null or empty input gives an empty
        /// string. For a JSON object, the trimmed "message" value is used, so {"message":" Bad
        /// input "} gives "Bad input". Non-JSON text, a non-object reply or a missing key fall back
        /// to the raw body.
        /// </summary>
        public static string ResponseToMessage(string response)
        {
            string message = string.Empty;
            if (response == null) return message;

            if (!string.IsNullOrEmpty(response))
            {
                message = response;

                try
                {
                    // A reply that is valid JSON but not an object makes the as-cast null, and
                    // indexing it throws. The empty catch turns that into the raw-body fallback.
                    message = (JsonConvert.DeserializeObject(response) as JObject)["message"]?.ToString()?.Trim() ?? message;
                }
                catch
                {

                }
            }

            return message;
        }

        public static string ResponseToMessage(RestResponse response) => ResponseToMessage(response.Content);

        /// <summary>
        /// Builds an avatar image URL from the trimmed text. The text is inserted as it is, without
        /// URL encoding.
        /// </summary>
        public static string GetOptionIcon(string text) => string.Concat("http://ui-avatars.com/api/?name=", text?.Trim(), "&rounded=true&background=ff3366&color=ffffff&bold=true");

        /// <summary>
        /// Returns the key unchanged.
        /// </summary>
        public static string GetFormattedCachedKey(string key)
        {
            return key;
        }

        /// <summary>
        /// Maps a push payload onto NotificationData by key name, ignoring letter case. Unknown
        /// keys are skipped and a null dictionary gives an empty result. Numbers that fail to parse
        /// become 0, and an alert type that fails to parse becomes default(AlertTypes).
        /// </summary>
        public static NotificationData NotificationToData(IDictionary<string, string> notificationData)
        {
            NotificationData data = new();

            if (notificationData != null)
            {
                foreach (var item in notificationData.Keys)
                {
                    switch (item.ToLower())
                    {
                        // Both "content-available" above 0 and "issilent" write IsSilent. When
                        // both keys are present, whichever the dictionary lists last wins.
                        case "content-available":
                            int.TryParse(notificationData[item]?.ToString(), out int contentAvailable);
                            data.IsSilent = contentAvailable > 0;
                            break;
                        case "jobid":
                            int.TryParse(notificationData[item]?.ToString(), out int jobid);
                            data.JobId = jobid;
                            break;
                        case "questionid":
                            int.TryParse(notificationData[item]?.ToString(), out int qid);
                            data.QuestionId = qid;
                            break;
                        case "messageid":
                            int.TryParse(notificationData[item]?.ToString(), out int msgid);
                            data.MessageId = msgid;
                            break;
                        case "quoteid":
                            int.TryParse(notificationData[item]?.ToString(), out int quoteId);
                            data.QuoteId = quoteId;
                            break;
                        case "alertid":
                            Enum.TryParse(notificationData[item]?.ToString(), out AlertTypes alertType);
                            data.AlertType = alertType;
                            break;
                        case "userid":
                            data.UserId = notificationData[item]?.ToString();
                            break;
                        // Only the presence of the key matters. Its value is never read.
                        case "notifications":
                            data.ShowNotificationPage = true;
                            break;
                        case "url":
                            data.Url = notificationData[item];
                            break;
                        case "description":
                            data.Description = notificationData[item];
                            break;
                        case "status":
                            data.Status = notificationData[item];
                            break;
                        case "sessionid":
                            data.SessionId = notificationData[item];
                            break;
                        case "issilent":
                            bool.TryParse(notificationData[item]?.ToString(), out bool isSilent);
                            data.IsSilent = isSilent;
                            break;
                        default:
                            break;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Gets one photo from the camera, or one or more from the library, then resizes each into
        /// a new GUID-named JPEG in the cache directory. It returns either the uploaded URLs or the
        /// local paths. Early returns and errors give the list as it stands, usually empty. The
        /// loading dialog is closed in finally on every path.
        /// </summary>
        public static async Task<List<string>> CaptureAndUploadImage(bool capture = false, bool upload = true, int compressionQuality = 90, string container = "jobs", bool multiple = false)
        {
            List<string> imageUrls = new List<string>();
            IDisposable loading = null;
            try
            {
                loading = Dialogs.Loading("Adding Photos...");
                var results = new List<FileResult>();
                if (capture)
                {
                    if (!MediaPicker.IsCaptureSupported)
                    {
                        Dialogs.Alert("Camera is not supported on this device.", "Feature Unavailable");
                        return imageUrls;
                    }

                    // Check and request camera's permission
                    var cameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
                    // Permission is requested only when it is not already granted. Only Denied and
                    // Restricted stop the flow; any other non-granted status goes on to the
                    // picker.
                    if (cameraStatus != PermissionStatus.Granted)
                        cameraStatus = await Permissions.RequestAsync<Permissions.Camera>();

                    if (cameraStatus != PermissionStatus.Granted)
                    {
                        if (cameraStatus == PermissionStatus.Denied)
                        {
                            Dialogs.Alert("You have previously restricted camera persmission. Please go to settings and allow camera permission to use this fearture.", "Camera Permission");
                            return imageUrls;
                        }

                        if (cameraStatus == PermissionStatus.Restricted)
                        {
                            Dialogs.Alert("You have previously restricted camera persmission. Please go to settings and allow camera permission to use this fearture.", "Camera Permission");
                            return imageUrls;
                        }
                    }
                    // A cancelled capture returns null, which leaves results empty and ends the
                    // method with no error.
                    var imageResult = await MediaPicker.CapturePhotoAsync(new MediaPickerOptions()
                    {
                        Title = "Take Photo"
                    });

                    if (imageResult != null)
                        results.Add(imageResult);
                }
                else
                {
                    // Check and request media/photos's permission
                    var mediaStatus = await Permissions.CheckStatusAsync<Permissions.Media>();
                    if (mediaStatus != PermissionStatus.Granted)
                        mediaStatus = await Permissions.RequestAsync<Permissions.Media>();

                    if (mediaStatus != PermissionStatus.Granted)
                    {
                        if (mediaStatus == PermissionStatus.Denied)
                        {
                            Dialogs.Alert("You have previously denied media access. Please go to settings and allow media/photos permission to use this fearture.", "Media/Photos Permission");
                            return imageUrls;
                        }

                        if (mediaStatus == PermissionStatus.Restricted)
                        {
                            Dialogs.Alert("You have previously denied media access. Please go to settings and allow media/photos permission to use this fearture.", "Media/Photos Permission");
                            return imageUrls;
                        }
                    }

                    // Multi-select uses FilePicker restricted to images, while single-select uses
                    // MediaPicker. Both feed the same results list.
                    if (multiple)
                    {
                        var mediaImage = await FilePicker.PickMultipleAsync(new PickOptions()
                        {
                            FileTypes = FilePickerFileType.Images,
                            PickerTitle = "Select Photos"

                        });
                        if (mediaImage != null)
                            results.AddRange(mediaImage);
                    }
                    else
                    {
                        var imageResult = await MediaPicker.PickPhotoAsync(new MediaPickerOptions()
                        {
                            Title = "Pick Photo"
                        });

                        if (imageResult != null)
                            results.Add(imageResult);
                    }
                }


                if (results?.Any() == true)
                {
                    // Images are resized and uploaded one after another. A failed upload adds a
                    // null URL instead of stopping the loop, so callers may receive nulls.
                    foreach (var img in results)
                    {
                        string newFileName = System.IO.Path.Combine(FileSystem.CacheDirectory, $"{Guid.NewGuid()}.jpg");
                        await ImageUtility.ResizeImageAsync(await img.OpenReadAsync(),newFileName,ImageUploadDimentions,compressionQuality);
                        
                        if (upload)
                            imageUrls.Add(await UploadAttachment(newFileName, "up", "Uploading...", container));
                        else
                            imageUrls.Add(newFileName);
                    }

                }

            }
            catch (PermissionException pEx)
            {
                Dialogs.Alert(pEx.Message, "Permission Denied");
            }
            catch (Exception exc)
            {
                Dialogs.Alert(exc.Message, "Sorry, Something went wrong. Please try again :(");
                ReportErrorCommon(exc);
            }
            finally
            {
                loading?.Dispose();
            }

            return imageUrls;
        }

        /// <summary>
        /// Posts the file as multipart form data to the UploadAttachment endpoint through the
        /// public client, passing orientation and container in the query. Any reply that does not
        /// start with "http" (case ignored) becomes null, and so does an empty path or an
        /// exception. Exceptions also show an alert to the user.
        /// </summary>
        public static async Task<string> UploadAttachment(string filePath, string orientation = "up", string LoadingMessage="Uploading attachment...", string container = "jobs")
        {
            string url = null;
            try
            {
                if (!string.IsNullOrEmpty(filePath))
                {
                    using (UserDialogs.Instance.Loading(LoadingMessage))
                    {
                        var request = new RestRequest("UploadAttachment?orientation=" + orientation + "&container="+container);
                        string filename = Path.GetFileName(filePath);
                        request.AddFile(filename, filePath);
                        request.Method = Method.Post;
                        request.AlwaysMultipartFormData = true;

                        var tokenSource = new System.Threading.CancellationTokenSource(); //only used for request cancellation
                        url = (await Repo.publicClient.ExecuteAsync<string>(request, tokenSource.Token)).Data;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ReportErrorCommon(null,"Sorry, failed to capture the image",true);
            }

            // A null url stays null here, because null?.StartsWith gives null, which is not equal
            // to false.
            if (url?.StartsWith("http",StringComparison.CurrentCultureIgnoreCase) == false)
                url = null;

            return url;
        }

        /// <summary>
        /// Works out the main button for a quote screen. It returns (terminated, text), where
        /// terminated is true only for "ACCEPT QUOTE" and for accepted quotes that are not yet
        /// finished. The branches are checked in order and the first match wins. Without a match
        /// the text stays "MARK JOB DONE" and terminated stays false.
        /// </summary>
        public static (bool, string) ShouldShowBigButton(QuoteDetailViewModel quote)
        {
            BasicJobData job = quote.Job;
            StatusType jobStatus = (StatusType)job.Status;
            StatusType quoteStatus = (StatusType)quote.Status;
            var userID = Helper.User.ID;
            bool terminated = false;
            string btnText = "Mark Job Done".ToUpper();

            // The job owner sees "ACCEPT QUOTE" while the job is Active, New or Pending, unless
            // the provider has declined. Because this branch comes first, it applies even when the
            // quote is in a Quick or ConnectionMade state.
            if ((jobStatus == StatusType.Active || jobStatus == StatusType.New || jobStatus == StatusType.Pending) &&
                                 userID == job.PostedBy?.UserId && quoteStatus != StatusType.HSPDateCancellation &&
                                 quoteStatus != StatusType.HSPAvailabilityCancellation && quoteStatus != StatusType.HSPRejection)
            {
                btnText = "ACCEPT QUOTE";
                terminated = true;
            }
            else if (quoteStatus == StatusType.Quick || quoteStatus == StatusType.QuickQuoteSubmitted)
            {
                btnText = "Quote Submitted";
            }
            else if (quoteStatus == StatusType.ConnectionMade || quoteStatus == StatusType.ConnectionMadeAppointmentConfirmed)
            {
                btnText = "Connection Made";

                // The "Connection Made via …" texts are matched exactly by
                // ShowHandshakeIconForQuoteDetailPage, so changing them here also changes where
                // the handshake icon appears.
                if (quote.ConnectionSource == (int)ConnectionSource.Call)
                    btnText = "Connection Made via Call";
                else if (quote.ConnectionSource == (int)ConnectionSource.Chat)
                    btnText = "Connection Made via Chat";
                else if (quote.ConnectionSource == (int)ConnectionSource.Schedule)
                    btnText = "Connection Made via Schedule";
                else if (quote.ConnectionSource == (int)ConnectionSource.AcceptedQuote)
                    btnText = "Connection Made via Quote Accepted";
            }
            else if (quoteStatus == StatusType.PendingApprovalByAdmin)
            {
                btnText = "Pending Approval By Admin";
            }
            else if (quoteStatus == StatusType.RejectedByAdmin)
            {
                btnText = "Rejected By Admin";
            }
            else if (jobStatus == StatusType.Deleted && userID == quote.UserId)
            {
                btnText = "Job Deleted";
            }
            else if (quoteStatus == StatusType.HSPRejection || quoteStatus == StatusType.HSPAvailabilityCancellation || quoteStatus == StatusType.HSPDateCancellation)
            {
                btnText = "Quote Declined";
            }
            else if (quoteStatus == StatusType.OtherHSpsAwarded && userID == quote.UserId)
            {
                btnText = "Job Awarded To Someone Else";
            }
            else if (quoteStatus == StatusType.AcceptedQuote)
            {
                terminated = true;
                // For an accepted quote, a job that is Completed or Expired, or awaiting
                // completion approval when the viewer is the quoter, ends the flow. The text is
                // "Completed" or "Job Completed Approval Pending" and terminated is false.
                if (
                    jobStatus == StatusType.Completed ||
                    jobStatus == StatusType.Expired ||
                    (jobStatus == StatusType.JobCompletedApproval && userID == quote.UserId))
                {
                    btnText = (jobStatus == StatusType.JobCompletedApproval ? "Job Completed Approval Pending" : "Completed");
                    terminated = false;
                }
                else if (jobStatus == StatusType.JobDoneMarkedByHsp && userID == job.UserId)
                {
                    btnText = "Completed";
                    terminated = false;
                }
                else if (jobStatus == StatusType.JobDoneMarkedByHsp && userID == quote.UserId)
                {
                    btnText = "SUBMIT REVIEW";
                }
            }

            return (terminated, btnText);
        }

        /// <summary>
        /// Publishes the exception and extra details to Utility.ObsrReportError when that object is
        /// an observer of this tuple type. An alert appears only when notifyUser is set, using
        /// message or, when that is empty, ex.Message.
        /// </summary>
        public static void ReportErrorCommon(this Exception ex, Dictionary<string, string> additionalInfo = null, string message = null, bool notifyUser = false)
        {
            (Utility.ObsrReportError as IObserver<Tuple<Exception, Dictionary<string, string>>>)?.OnNext(new Tuple<Exception, Dictionary<string, string>>(ex, additionalInfo));
            if(notifyUser)
                Dialogs.Alert(string.IsNullOrEmpty(message) ? ex.Message : message);
        }

        public static List<FaqViewModel> FaqsFilteredList(List<FaqViewModel> faqs)
        {
            // Signed-in providers and clients see only their own FAQ type. Anyone signed out, or
            // any other account type, sees only General entries.
            if(LoggedIn && User.AccountType == AccountType.Business)
            {
                return faqs
                        .Where(x => x.type == FaqType.SP)
                        .ToList();
            }
            else if (LoggedIn && User.AccountType == AccountType.User)
            {
                return faqs
                        .Where(x => x.type == FaqType.Client)
                        .ToList();
            }
            else
            {
                return faqs
                        .Where(x => x.type == FaqType.General)
                        .ToList();
            }
        }

        public static string ConvertJobCategoryToFirebaseEventTitle(string category)
        {
            if (String.IsNullOrEmpty(category))
                return category;

            string blackListRegex = @"[^A-Za-z ]";
            // Removes everything but ASCII letters and spaces, joins runs of whitespace with "_",
            // and lowercases. "Plumbing & Heating" becomes "plumbing_heating", because the two
            // spaces left by the removed "&" collapse into one "_".
            string convertedString = Regex.Replace(Regex.Replace(category, blackListRegex, ""), @"\s+", "_")?.ToLower();

            // The formatted name is cut to its first 50 characters. Categories that differ only
            // after that point therefore produce the same event name.
            string eventName = string.Format(AnalyticEvents.JobPostedInCategory, convertedString);

            if (eventName.Length > 50)
                eventName = eventName.Substring(0, 50);

            return eventName;
        }

        /// <summary>
        /// With label "HST" and code "ON" this gives "Taxes (HST ON)". A null or empty label gives
        /// "Taxes (ON)".
        /// </summary>
        public static string GenerateTaxesString(string taxesLabel,string provinceCode) => "Taxes (" + 
                                                                (string.IsNullOrEmpty(taxesLabel)? provinceCode:
                                                                    taxesLabel + " "+provinceCode)
                                                            +")";

        /// <summary>
        /// True only when the quote has a connection source above 0 and its banner exactly matches
        /// one of these texts, letter case included.
        /// </summary>
        public static bool ShowHandshakeIcon(PostedQuotesViewModel quote)
        {
            var statuses = new string[] {"Quote Submitted",
                "Top Quote Submitted",
                "New Date Proposed",
                "Availability Sent",
                "Appointment Confirmed",
                "Quote Accepted"
            };

            return quote.ConnectionSource > 0 && statuses.Contains(quote.StatusBanner);
        }

        /// <summary>
        /// Returns " (1 review)" for exactly 1, " (N reviews)" for counts above 1, and an empty
        /// string for 0 or negative counts.
        /// </summary>
        public static string ShowReviewsLink(int reviewsCount)
        {
            if (reviewsCount > 0)
            {
                if (reviewsCount <= 1)
                {
                    return $" ({reviewsCount} review)";
                }
                else
                {
                    return $" ({reviewsCount} reviews)";
                }

            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// True only when the current user is the given provider and the text is one of the
        /// connection-made labels that ShouldShowBigButton produces.
        /// </summary>
        public static bool ShowHandshakeIconForQuoteDetailPage(string placeholderText, string serviceProviderId)
        {
            return (User.ID == serviceProviderId) && ((placeholderText == "Connection Made"
                                  || placeholderText == "Connection Made via Call"
                                  || placeholderText == "Connection Made via Chat"
                                  || placeholderText == "Connection Made via Schedule"
                                  || placeholderText == "Connection Made via Quote Accepted"));
        }

        #region Ads and Analytics

        /// <summary>
        /// Public and mutable. It starts at DateTime.MinValue.
        /// </summary>
        public static DateTime LastAdUpdateTime = DateTime.MinValue;

        #endregion

        public static string GetAdUnitId()
        {
            // Android gets the Android ad unit. Every other platform gets the iOS one.
            return DevicePlatform.Android == DeviceInfo.Platform ? Constants.AD_UNIT_ID_RELEASE_FOR_ANDROID : Constants.AD_UNIT_ID_RELEASE_FOR_IOS;
        }

        public static string GetBranchKey()
        {
            return Constants.BRACH_KEY_RELEASE;
        }

        /// <summary>
        /// Saves the UTM source, medium, campaign and marketing title from the dictionary, expiring
        /// one year from now in UTC. A missing key is stored as null, and a null dictionary stores
        /// nothing.
        /// </summary>
        public static async Task StoreCampaignData(Dictionary<string, string> campaignData)
        {
            if (campaignData == null)
                return;

            var cData = new CampaignData
            {
                UtmSource = campaignData.GetValueOrDefault("utm_source"),
                UtmMedium = campaignData.GetValueOrDefault("utm_medium"),
                UtmCampaign = campaignData.GetValueOrDefault("utm_campaign"),
                MarketingTitle = campaignData.GetValueOrDefault("marketing_title"),
            };

            await Storage.Insert(Constants.CampaignData, cData, DateTimeOffset.UtcNow.AddYears(1));
        }
    }
}
