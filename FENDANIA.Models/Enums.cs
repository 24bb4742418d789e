/*
 * Shared enums and constants for the model layer. Members without an explicit value take the
 * previous value plus one, so several enums mix explicit anchors with implicit runs and leave some
 * numbers unnamed. Inserting a member changes every value after it, up to the next anchor.
 * Notifications and ListType are [Flags] enums built from single bits that combine with bitwise
 * OR.
 */
using System;

namespace FENDANIA.Models
{
    public enum ContentType
    {
        User,
        Job,
        Review,
        Subscription,
        Quote,
        ProposedDate
    }

    /// <summary>
    /// Expired = 0, Active = 1, Cancelled = 2 and Deleted = 4; no member is 3, so casting 3 yields
    /// an unnamed value.
    /// </summary>
    public enum SubscriptionStatus
    {
        Expired,
        Active,
        Cancelled,

        Deleted = 4,
    }

    /// <summary>
    /// An implicit run from None = 0 to RebookRequestCancelled = 18. The numbers 19, 20, 24 and 28
    /// to 31 have no name, and the default value is None.
    /// </summary>
    public enum StatusType
    {
        None,
        Active,
        RebookRequested,
        RebookRequestAccepted,
        RebookRequestDeclined,
        Scheduled,
        Rescheduled,
        ArchivedByClient,
        ArchivedByServiceProvider,
        Archived,
        Deleted,
        Completed,
        RebookScheduled,
        RebookRescheduled,
        AcceptedQuote,
        QuoteDeletedByServiceProvider,
        QuoteDeclinedByClient,
        QuoteDeletedByJobPoster,
        RebookRequestCancelled,
        /// <summary>
        /// Every member from here on has an explicit value. A member added right after
        /// RebookRequestCancelled would take 19, and one added after QuoteCompletedAndArchived
        /// would take 28.
        /// </summary>
        JobCompletedApproval = 21,
        InActive = 22,
        VisitRequestConfirmed = 23,
        QuoteRemovedAndArchived = 25,
        QuoteRemoved = 26,
        QuoteCompletedAndArchived = 27,

        PendingApprovalByAdmin = 32,
        RejectedByAdmin = 33,
        ApprovedByAdmin = 34,
        Paused = 35,
        Expired = 36,
        Blocked = 37,
        QuoteDeclinedDeletedBySP = 38,
        New = 39,
        Pending = 40,
        Quick = 41,
        QuickQuoteSubmitted = 42,
        ConnectionMade = 43,
        ConnectionMadeAppointmentConfirmed = 44,
        HSPRejection = 45,
        HSPAvailabilityCancellation = 46,
        HSPDateCancellation = 47,
        OtherHSpsAwarded = 48,
        JobDoneMarkedByHsp = 49,
    }

    public enum FaqType
    {
        General,
        Client,
        SP,
    }

    /// <summary>
    /// Runs from AcceptedQuote = 1 to ServiceProvider = 5, so default(ConnectionSource) is 0 and
    /// names no member.
    /// </summary>
    public enum ConnectionSource
    {
        AcceptedQuote = 1,
        Call,
        Chat,
        Schedule,
        ServiceProvider
    }

    /// <summary>
    /// Submit = 1 and InPerson = 2; an unset value is 0, which names no member.
    /// </summary>
    public enum QuoteType
    {
        Submit = 1,
        InPerson
    }

    public enum OperationType
    {
        None,
        Notification,
        Email,
        EmailAndNotification
    }

    public enum SigninProvider
    {
        Other,
        Google,
        Facebook,
        Apple,
        User
    }

    /// <summary>
    /// One = 1 to Four = 4, so 0 is unnamed.
    /// </summary>
    public enum Products
    {
        One = 1,
        Two,
        Three,
        Four,
    }

    public enum ProductType
    {
        Credit = 1,
        Subscription
    }

    public enum PaymentSource
    {
        Credits = 1,
        Subscription,
    }

    public enum AlertTypes
    {
        None = 0,
        NewQuote = 1,
        NewInPersonQuote = 2,
        AppointmentConfirmed = 5,
        SubmitReview = 8,
        NewLead = 10,
        RebookRequest = 11,
        QuoteAccepted = 12,
        QuoteDeclined = 14,
        NewQuoteMessage = 17,
        NewAnswer = 18,
        QuoteEdited = 20,
        JobCompleted = 21,
        RebookAccepted = 22,
        QuoteDeleted = 28,
        NewDateProposed = 32,
        JobDeleted = 33,
        AppointmentCancelled = 35,
        ReviewJob = 36,
        RebookRequestDeclined = 37,
        JobAwardedSomeoneElse = 38,
        JobEdited = 39,
        RebookCancelled = 41,
        WelcomeToQuoteIt = 45,
        JobPosted = 46,
        JobCompletedApproval = 48,
        JobCompletedDeclined = 53,
        NewQuestion = 54,
        ReviewReceived = 55,
        NewAppUpdateRequired = 56,
        PostFirstJob = 58,
        /// <summary>
        /// Implicit from here: AcceptQuote = 59 and UpdateProfile = 60, and NetBilling's explicit
        /// 62 leaves 61 unnamed.
        /// </summary>
        AcceptQuote,
        UpdateProfile,
        NetBilling = 62,
        ChooseDate,
        MarkJobDone,
        AppointmentReminder,
        Review,
        DailyReport,
        JobExpiry,
        TOS,
        MessageCreditDeduction,
        ScheduleCreditDeduction,
        CallCreditDeduction,
        AcceptQuoteCreditDeduction,
        ReviewEdited,
        SubscriptionRenewed,
        SubscriptionExpired,
        CallConnectionMade,
        IDVerificationApproved,
        IDVerificationDeclined,
        SuspendAccount,
        /// <summary>
        /// SuspendAccount above is 80, so 81 and 82 are unnamed; NoCreditCard through
        /// RegisterToSendgrid then run from 84 to 98.
        /// </summary>
        JobExpired = 83,
        NoCreditCard,
        ExpiredCreditCard,
        ConfirmEmail,
        DeleteUserAccount,
        DeleteProposedDate,
        StripeRedirectUrl,
        PaymentVerificationResult,
        RejectedByAdmin,
        PendingApproval,
        EditedAddress,
        ScheduleConnectionMade,
        MessageConnectionMade,
        AcceptQuoteConnectionMade,
        ForceLogout,
        RegisterToSendgrid,
        /// <summary>
        /// RegisterToSendgrid is 98, so this explicit 99 matches the implicit count. The compiler
        /// allows duplicate values, so a member inserted just above would silently equal AddPics.
        /// FacebookRecommenderSignups to Badges follow as 100 to 102.
        /// </summary>
        AddPics = 99,
        FacebookRecommenderSignups,
        Credits,
        Badges,
    }

    /// <summary>
    /// Identity = 1 through Certification = 4; 0 has no name.
    /// </summary>
    public enum BadgeType
    {
        Identity = 1,
        WorkInsurance,
        LiabilityInsurance,
        Certification
    }

    public enum FlagTypeStatus
    {
        UnReviewed = 0,
        Accepted = 1,
        UnAccepted = 2
    }

    public enum FlagType
    {
        Other = 0,
        Job = 1,
        Review = 2,
        User = 3
    }

    public enum NotificationPriority
    {
        /// <summary>
        /// Normal is 0 and the default, with High = 1 and Low = 2, so sorting by number places Low
        /// after High.
        /// </summary>
        Normal = 0,
        High = 1,
        Low = 2
    }

    /// <summary>
    /// Profile = 1 to LogOut = 12 in declaration order, so reordering members changes their
    /// numbers.
    /// </summary>
    public enum DrawerItem
    {
        Profile = 1,
        LeadAlerts,
        Badges,
        MyWallet,
        Notifications,
        CummunityStandards,
        Support,
        TermsOfUse,
        PrivacyPolicy,
        AppVersion,
        InvestInUs,
        LogOut
    }

    public enum UserPermissions
    {
        EditQuote,
        DeleteQuote,
        EditJob,
        DeleteJob,
        ShareJob,
        FavoriteJob,
        CancelRebook,
        PauseJob,
        ResumeJob,
        ReportJob,
        ReportUser,
        EditProfile,
        HideJob,
        BlockUser,
        ReportReview,
        HideReview,
        UnblockUser,
        UnhideReview,
        EditReview
    }

    public enum QuoteDetailSections
    {
        Appointment = 1,
        AppointmentConfirmed,
        JobAddress,
        Availability,
        QuoteDetails,
        Exceptions,
        Warranty,
        Attachment,
        Rebook,
    }

    public enum MediaTypes
    {
        Image = 1,
        Thumbnail,
        Video,
        Audio,
        Url
    }

    public enum DateType
    {
        Submitted,
        Executed,
        Processed
    }

    /// <summary>
    /// Scheduled is 0, so an unset JobQueueStatus reads Scheduled.
    /// </summary>
    public enum JobQueueStatus
    {
        Scheduled,
        Success,
        Error,
        Invalid,
        Retry,
        Failed
    }

    public enum JobPostType
    {
        New,
        Edit,
        Rebook,
        Repost
    }

    public enum NotificationTokenType
    {
        All,
        Android,
        iOS
    }

    /// <summary>
    /// Each member below is a single bit: push flags use bits 0 to 6 and email flags use bits 7 to
    /// 13.
    /// </summary>
    [Flags]
    public enum Notifications
    {
        None = 0,

        // push
        NewLead = 1 << 0,
        NewQuote = 1 << 1,
        NewMessage = 1 << 2,
        Scheduling = 1 << 3,
        AcceptedQuote = 1 << 4,
        Review = 1 << 5,
        Offers = 1 << 6,

        // email
        EmailNewLead = 1 << 7,
        EmailNewQuote = 1 << 8,
        EmailNewMessage = 1 << 9,
        EmailScheduling = 1 << 10,
        EmailAcceptedQuote = 1 << 11,
        EmailReview = 1 << 12,
        EmailOffers = 1 << 13,

        /// <summary>
        /// Other, Reminders and EmailReminders take bits 14 to 16. Reminders (32768) belongs to
        /// AllPush, and EmailReminders (65536) belongs to AllEmail.
        /// </summary>
        Other = 1 << 14,
        Reminders = 1 << 15,
        EmailReminders = 1 << 16,

        /// <summary>
        /// AllPush = 127 | 32768 = 32895 and AllEmail = 16256 | 65536 = 81792. All adds Other
        /// (16384) for 131071, with all 17 bits set. A new bit must be added to the right composite
        /// to be included in it.
        /// </summary>
        AllPush = NewLead | NewQuote | NewMessage | Scheduling | AcceptedQuote | Review | Offers | Reminders,
        AllEmail = EmailNewLead | EmailNewQuote | EmailNewMessage | EmailScheduling | EmailAcceptedQuote | EmailReview | EmailOffers | EmailReminders,
        All = AllPush | AllEmail | Other
    }

    /// <summary>
    /// Issues = Issue | ExtendedIssue = 3, so a value with either bit set intersects Issues.
    /// </summary>
    [Flags]
    public enum ListType
    {
        Default = 0,
        Issue = 1 << 0,
        ExtendedIssue = 1 << 1,
        Issues = Issue | ExtendedIssue,
    }

    public enum ListItemType
    {
        Header,
        Item,
        Footer
    }

    /// <summary>
    /// Deleted is 0, so any NotesStatus left unset reads as Deleted.
    /// </summary>
    public enum NotesStatus
    {
        Deleted,
        Active,
        InProgress,
        Resolved,
        Blocked
    }

    /// <summary>
    /// Implicit numbering runs from GeneralFeedback = 0 to BlockedAccount = 16, so adding a code
    /// anywhere but the end renumbers the codes after it.
    /// </summary>
    public enum IssueCodes
    {
        GeneralFeedback,
        LoginOrSignup,
        Email,
        Password,
        Connectivity,
        QuotePosting,
        QuoteOther,
        JobPosting,
        JobOther,
        Communications,
        ProfileInformation,
        PaymentSystem,
        Notifications,
        DeleteAccount,
        SuspendedUser,
        Other,
        BlockedAccount
    }

    public enum PaywallType
    {
        None,
        TrialCreditBalance,
        LowCreditBalance
    }

    public enum FirebaseErrorCodes
    {
        MissingRegistration,
        InvalidRegistration,
        NotRegistered,
        InvalidPackageName,
        MismatchSenderId,
        InvalidParameters,
        MessageTooBig,
        InvalidDataKey,
        Unavailable,
        InternalServerError,
        DeviceMessageRateExceeded,
        TopicsMessageRateExceeded,
        InvalidApnsCredential
    }

    public enum Env
    {
        Prod,
        Dev,
        QA,
        Staging
    }

    public enum EmailStatus
    {
        None,
        Valid,
        Invalid,
        AlreadyExist,
        Risky
    }
    /// <summary>
    /// const strings are copied into each assembly that compiles against them, so callers must be
    /// rebuilt to see a changed message.
    /// </summary>
    public static class ErrorCodes
    {
        public const string E1001 = "Error Code E1001. Transaction detail are invalid";
        public const string E1002 = "Error Code E1002.Unable to process your request. We didn't find a payment method on the profile. Please check if you have a valid saved credit card.";
        public const string E1003 = "Error Code E1003. Payment Gateway is unavailable.";
    }

    /// <summary>
    /// Runs from None = 0 to ManageCard = 19 in declaration order.
    /// </summary>
    public enum LandingPageType
    {
        None,
        NotFound,
        PostJob,
        Archived,
        QuoteDetails,
        JobDetails,
        Replies,
        Dashboard,
        MyWallet,
        ScheduleService,
        SubmitReviewBySP,
        SubmitReviewByClient,
        MyTransactions,
        MainStream,
        Quotes,
        Profile,
        UploadID,
        BusinessDescription,
        Alerts,
        ManageCard
    }

    /// <summary>
    /// Low is 0, so an unset Priority reads Low.
    /// </summary>
    public enum Priority
    {
        Low,
        Normal,
        High,
        Critical
    }
}
