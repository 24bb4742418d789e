/*
 * Defines the event name strings reported to analytics, covering verification badge submissions,
 * client and service provider connections, job and quote actions, account activity, purchases and
 * button taps. Callers read the static fields directly, and names containing {0} are templates
 * that must go through string.Format before they are sent.
 */
namespace FENDANIA.Common
{
    public static class AnalyticEvents
    {
		public static string BadgeSubmittedForCertification = "badge_submitted_cert";
		public static string BadgeSubmittedForLiabilityInsurance = "badge_submitted_liability";
		public static string BadgeSubmittedForVerified = "badge_submitted_verified";
		public static string BadgeSubmittedForWorkerCompt = "badge_submitted_workers_comp";
		public static string ConnectionMadeViaCall = "connection_call";
		public static string ConnectionMadeViaChat = "connection_chat";
		public static string ConnectionMadeViaQuoteAcceptedButton = "connection_quote_accepted";
		public static string ConnectionMadeViaSchedule = "connection_schedule";
		public static string ConnectionMadeViaServiceProvider = "contact_now";
		public static string ContentHidden = "content_hidden";
		public static string JobDeleted = "job_deleted";
		public static string JobPaused = "job_paused";
		/// <summary>
		/// Template whose {0} slot takes a category, so formatting it with "plumbing" gives
		/// "job_posted_in_plumbing".
		/// </summary>
		public static string JobPostedInCategory = "job_posted_in_{0}";
		public static string JobResumed = "job_resumed";
		public static string JobShared = "job_shared";
		public static string JobPosted = "job_posted";
		public static string Login = "login";
		public static string DuplicateDeviceLogin = "duplicate_device_login";
		public static string DuplicateDeviceSignUp = "duplicate_device_sign_up";
		public static string QuoteDeclined = "quote_declined";
		public static string QuoteDeleted = "quote_deleted";
		public static string QuoteSubmitted = "quote_submitted";
		public static string QuoteSubmittedInPerson = "quote_submitted_in_person";
		public static string ReviewSubmittedByClient = "review_submitted_client";
		public static string ReviewSubmittedBySP = "review_submitted_sp";
		public static string SignUpClient = "sign_up_client";
		public static string SignUpSP = "sign_up_sp";
		public static string TopQuotePurchased = "top_quote_purchased";
		public static string UserBlocked = "user_blocked";
		/// <summary>
		/// Template filled with a month count, so 6 gives "subscription_purchased_6_months"; a
		/// one-year purchase uses its own fixed name below.
		/// </summary>
		public static string SubscriptionPurchased = "subscription_purchased_{0}_months";
		/// <summary>
		/// Template filled with a single value, so 50 gives "credits_purchased_50".
		/// </summary>
		public static string CreditsPurchased = "credits_purchased_{0}";
		public static string SubscriptionPurchasedOneYear = "subscription_purchased_1_year";

		/// <summary>
		/// Button taps are logged under these separate names, distinct from the connection events
		/// above.
		/// </summary>
		public static string CallButtonTapped = "btn_call";
		public static string ChatButtonPressed = "btn_chat";
		public static string ScheduleButtonPressed = "btn_schedule";
		public static string QuoteAcceptedButtonPressed = "btn_quote_accepted";

		public static string AppInstalled = "app_installed";
	}
}
