/*
 * Holds app-wide string keys, per-environment service addresses, credentials, and numeric and
 * color defaults as static fields, so other code reads one shared value instead of repeating
 * literals. Nothing here picks an environment; callers choose among the DEV, QA, STAGING and PROD
 * variants themselves.
 */
namespace FENDANIA.Common
{
    public static class Constants
    {
        public static string PackageName = "ca.evbenex";
        public static readonly string APPLICATION_NAME = "EvbeNex";
        /// <summary>
        /// Fields from here to SETTINGS_LIST hold key names, not the data under them. Changing a
        /// literal changes the key for every reader and writer at once.
        /// </summary>
        public static readonly string ACCESS_TOKEN = "AccessTokenKey";
        public static readonly string CATEGORY_LIST = "CategoryList";
        public static readonly string PROVINCE_LIST = "ProvinceList";
        public static readonly string FirebaseToken = "FirebaseToken";
        public static readonly string PostTermsAccepted = "TermsAccepted";
        public static readonly string PostTermsAcceptedByClient = "TermsAccepted";
        public static readonly string APPLE_USER = "AppleUser";
        public static readonly string PROHIBITED_WORDS_LIST = "ProhibitedWords";
        public static readonly string JOB_FILTERS = "JobFilters";
        public static readonly string QUESTIONS = "QuestionsList";
        public static readonly string DontShowTrialCreditBalancePaywall = "CreditBalancePaywall";
        /// <summary>
        /// Private, so only the URL fields below read it. It becomes the leftmost host label of
        /// every API and image base address, so editing it moves all four environments together.
        /// </summary>
        static readonly string CurrentApiVersion = "api5x";
        public static readonly string EncryptionKey = "<ENCRYPTION_KEY>";
        public static readonly string BasicAuthPassword = "<BASIC_AUTH_PASSWORD>";
        public static readonly string PaymentSession = "PaymentSession";
        public static readonly string NotificationAsked = "NotificationAsked";
        public static readonly string CachedAppVersion = "CachedAppVersion";
        public static readonly string CampaignData = "CampaignData";
        public static readonly string SETTINGS_LIST = "SettingsList";
        public static readonly string DEEP_LINK_BASE_URL_DEV = "https://ap.dev.service.example";
        public static readonly string DEEP_LINK_BASE_URL_QA = "https://ap.qa.service.example";
        public static readonly string DEEP_LINK_BASE_URL_STAGING = "https://ap.staging.service.example";
        public static readonly string DEEP_LINK_BASE_URL_PROD = "https://app.service.example";
        /// <summary>
        /// Static initializers run in textual order. CurrentApiVersion is declared above these
        /// fields, so the interpolation sees its value rather than null; moving it below them would
        /// change that.
        /// </summary>
        public static readonly string API_URL_DEV = $"https://{CurrentApiVersion}.dev.service.example/api/";
        public static readonly string API_URL_QA = $"https://{CurrentApiVersion}.qa.service.example/api/";
        public static readonly string API_URL_STAGING = $"https://{CurrentApiVersion}.staging.service.example/api/";
        public static readonly string API_URL_PROD = $"https://{CurrentApiVersion}.service.example/api/";
        /// <summary>
        /// The image bases share each environment's API host but end in images/ instead of api/.
        /// The trailing slash lets callers append a file name directly.
        /// </summary>
        public static readonly string SLIDE_IMAGES_URL_DEV = $"https://{CurrentApiVersion}.dev.service.example/images/";
        public static readonly string SLIDE_IMAGES_URL_QA = $"https://{CurrentApiVersion}.qa.service.example/images/";
        public static readonly string SLIDE_IMAGES_URL_STAGING = $"https://{CurrentApiVersion}.staging.service.example/images/";
        public static readonly string SLIDE_IMAGES_URL_PROD = $"https://{CurrentApiVersion}.service.example/images/";
        /// <summary>
        /// Debug and per-platform release values sit side by side; choosing between them by build
        /// or platform happens wherever these are read.
        /// </summary>
        public static readonly string AD_UNIT_ID_DEBUG = "ca-app-pub-3940256099942544/2934735716";
        public static readonly string AD_UNIT_ID_RELEASE_FOR_ANDROID = "<AD_UNIT_ID_ANDROID>";
        public static readonly string AD_UNIT_ID_RELEASE_FOR_IOS = "<AD_UNIT_ID_IOS>";
        public static readonly string BRANCH_KEY_DEBUG = "<BRANCH_TEST_KEY>";
        public static readonly string BRACH_KEY_RELEASE = "<BRANCH_LIVE_KEY>";
        public static readonly string PAYMENT_GATEWAY_API_KEY_DEV = "<PAYMENT_TEST_KEY>";
        public static readonly string PAYMENT_GATEWAY_API_KEY_PROD = "<PAYMENT_LIVE_KEY>";
        public static readonly string GoogleMapApiKey = "<GOOGLE_MAPS_API_KEY>";
        public static readonly string ADMIN_PASSWORD = "<ADMIN_PASSWORD>";
        /// <summary>
        /// Unlike the readonly keys, the fields from here down can be reassigned at runtime, and
        /// every reader then sees the new value.
        /// </summary>
        public static int RefreshBuffer = 10;
        /// <summary>
        /// Quote amounts run from 1 to 999999; whether the ends are inclusive is decided by the
        /// code that compares against them.
        /// </summary>
        public static int QuoteMinAmount = 1;
        public static int QuoteMaxAmount = 999999;
        /// <summary>
        /// Colors are hex strings. TransparentColor uses the eight-digit ARGB form, where the
        /// leading 00 alpha makes it fully transparent.
        /// </summary>
        public static string PrimaryColor = "#FF3366";
        public static string GrayColor = "#808080";
        public static string TransparentColor = "#00FFFFFF";
    }
}
