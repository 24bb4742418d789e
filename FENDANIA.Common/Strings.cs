/*
 * Collects the app's shared strings as members of one static class. They cover display text for
 * labels, buttons, dialogs and errors, single-word keys and identifiers, status and card-brand
 * words meant for comparison, and a few templates with a {0} slot that string.Format fills. Most
 * members are const, so their values are fixed when the code is built. The channel-named members
 * are static readonly string arrays holding one element each, and two texts are plain static
 * fields that can be reassigned while the app runs. Nothing here computes, holds state or needs
 * calls in any order; callers read each value directly as Strings.NAME.
 */
namespace FENDANIA.Common
{
    /// <summary>
    /// Because the class is static it cannot be instantiated or inherited, and every member is
    /// reached through the type name. A const field is implicitly static, so Strings.ABOUT works
    /// without any instance.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// A const value is copied into every assembly that uses it when that assembly is built.
        /// Editing the text here therefore reaches another project only after that project is
        /// rebuilt too. The static readonly and static fields further down are instead read at
        /// runtime.
        /// </summary>
        public const string ABOUT = "About";
        public const string REJECTED = "Rejected";
        /// <summary>
        /// This mixed-case "Pending approval" is a different string from PENDING_APPROVAL ("PENDING
        /// APPROVAL"). An ordinary == or switch comparison is ordinal and case-sensitive, so one
        /// will not match the other.
        /// </summary>
        public const string PENDING_QUESTION = "Pending approval";
        public const string REJECTED_QUESTION_BY_ADMIN = "Question Rejected By Admin.";
        public const string REJECTED_QUESTION = "Question Rejected";
        public const string REJECTED_BY_ADMIN = "Rejected By Admin";
        public const string REJECTED_QUESTION_REASON = "Your question was rejected because it violates our Q&A terms. Please review our terms before submitting a new question.";
        public const string ACCEPT = "Accept";
        public const string ACCEPT_QUOTE = "Accept Quote";
        public const string ACCEPT_QUOTE_BUTTON = "ACCEPT QUOTE";
        public const string SUBMIT_REVIEW_BUTTON = "SUBMIT REVIEW";
        public const string ACCEPT_TERMS_CONDITION_MESSAGE = "Please accept the terms and conditions to continue.";
        /// <summary>
        /// The trailing colon and space make this a prefix for a value appended after it. For
        /// example, ACCEPTED_QUOTE + "$250" gives "Accepted Quote: $250". MY_QUOTE, REQUESTED_QUOTE
        /// and WINNING_QUOTE follow the same pattern.
        /// </summary>
        public const string ACCEPTED_QUOTE = "Accepted Quote: ";
        public const string ACCEPTED_QUOTES = "Accepted Quotes";
        /// <summary>
        /// This has exactly the same text as JOBS_ACCEPTING_QUOTES. Equal strings compare equal, so
        /// a value check cannot tell which constant produced it. A switch cannot list both as case
        /// labels either, because that would be a duplicate label.
        /// </summary>
        public const string ACCEPTING_QUOTES = "Accepting Quotes";
        public const string PAUSED = "Paused";
        /// <summary>
        /// Values written as one PascalCase word, like this one and the other *_CELL, *_STORYBOARD
        /// and *_SHEET members, read as keys rather than sentences. Changing the text changes the
        /// key that every user of the constant sends or looks up, so it has to change everywhere
        /// that key is matched.
        /// </summary>
        public const string ADD_BADGES_BUTTON_CELL = "AddBadgesButtonCell";
        /// <summary>
        /// This is a key, not display text. If anything is saved under it, renaming the value
        /// leaves the earlier entry unreachable through the new key.
        /// </summary>
        public const string POST_TERMS_ACCEPTED = "PostTermsAccepted";
        public const string ADD_PHOTOS = "AddPhotos";
        public const string AFTER_PHOTOS_CELL = "AfterPhotosCell";
        public const string ALERT_WELCOME_MESSAGE_FOR_CLIENT = "Post a job and get it done";
        public const string ALERT_WELCOME_MESSAGE_FOR_SP = "Submit Your First Quote";
        public const string ALL_ALERTS = "All Alerts";
        public const string ALL_JOBS = "All Jobs";
        public const string ALL_LEADS = "All Leads";
        public const string ALL_QUOTES = "All Quotes";
        public const string ALREADY_PROPOSED_DATE_MESSAGE = "This date/time has already been proposed. Please enter a different date/time.";
        public const string AMOUNT_SUBMITTED = "Amount Submitted";
        public const string ANALYTICS_DELETE_ALL_LEADS = "Delete All Leads";
        public const string ANALYTICS_USER_NAME = "User Name";
        public const string ANSWER_NOT_EXIST = "Sorry, answer no longer exists";
        public const string APPOINTMENT_CANCELLED = "Appointment Cancelled";
        public const string APPOINTMENT_CELL = "AppointmentCell";
        /// <summary>
        /// BOOKED_APPOINTMENT_CONFIRMED holds the same "Appointment Confirmed" text. Comparing by
        /// value treats the two as one, and a switch cannot use both as separate labels.
        /// </summary>
        public const string APPOINTMENT_CONFIRMED = "Appointment Confirmed";
        public const string ID_SUBMITTED = "ID Submitted";
        public const string ID_VERIFICATION = "ID Verification";
        public const string APPOINTMENT_CONFIRMED_CELL = "AppointmentConfirmedCell";
        public const string APPOINTMENT_RESCHEDULE_MESSAGE = "Are you sure you want to reschedule? If you have a confirmed appointment it will be cancelled.";
        public const string APPOINTMENT_TODAY = "Appointment Today";
        /// <summary>
        /// This is all uppercase, as are CANCELLED, CONFIRMED, DEADLINE and PENDING_APPROVAL.
        /// Ordinal comparison is case-sensitive, so "Approved" would not equal APPROVED unless a
        /// case-insensitive StringComparison is passed.
        /// </summary>
        public const string APPROVED = "APPROVED";
        public const string ARCHIVE_JOB_DETAILS = "ArchiveJobDetails";
        public const string ATTACHMENT = "Attachment";
        public const string ATTACHMENT_CELL = "AttachmentCell";
        public const string AUTHENTICATION_FAILED = "Authentication failed.";
        public const string AUTHORIZATION = "Authorization";
        public const string AVAILABILITY = "Availability";
        public const string AVAILABILITY_SENT = "Availability Sent";
        public const string BADGE_CERTIFICATE_BEING_SUBMITTED_MESSAGE = "Badge certificate is being submitted...";
        public const string BADGE_CERTIFICATE_SUBMITTED_MESSAGE = "Badge certificate is submitted";
        public const string ID_UPLOADED_MESSAGE = "Your Id is uploaded";
        public const string SELFIE_UPLOADED_MESSAGE = "Your selfie is uploaded";
        public const string BADGE_ONE_CELL = "BadgeOneCell";
        public const string BADGE_THREE_CELL = "BadgeThreeCell";
        public const string BADGE_TWO_CELL = "BadgeTwoCell";
        public const string BADGES = "Badges";
        public const string BOOKED_APPOINTMENT_CONFIRMED = "Appointment Confirmed";
        public const string BOTH = "Both";
        public const string BY = "By";
        public const string CAMERA = "Camera";
        public const string CANCEL = "Cancel";
        public const string CANCEL_REBOOK_REQUEST = "Cancel Rebook Request";
        public const string CANCEL_REBOOK_REQUEST_AND_REPOST = "Cancel Rebook Request & Repost";
        public const string CANCELLED = "CANCELLED";
        public const string CARD_IS_BEING_REMOVED = "Your card is being removed, please wait...";
        public const string CARD_IS_REGISTERED = "Card is registered";
        public const string CARD_REGISTERED_FAILED = "Card Registration Failed";
        /// <summary>
        /// CATEGORY_LIST and PROVINCE_LIST are identifier-style keys. They are distinct only by
        /// their exact characters, so two keys must never be given the same text.
        /// </summary>
        public const string CATEGORY_LIST = "CategoryList";
        public const string PROVINCE_LIST = "ProvinceList"; 
        public const string CHANGE_PASSWORD = "Change Password";
        public const string CHANGE_PASSWORD_STORYBOARD = "ChangePassword";
        public const string CITY = "City";
        public const string CLIENT_DASHBOARD = "ClientDashboard";
        public const string CLIENT_PROFILE = "ClientProfile";
        public const string COMMENTS = "Comments";
        public const string COMPLETE_YOUR_PROFILE = "Complete your Profile";
        public const string CONFIRM_ACCEPT_QUOTE = "Are you sure you want to accept this quote? If you have appointments scheduled with other service providers on this job, they will be cancelled. In addition, your job will be removed from the job feed and you will no longer receive new quotes.";
        public const string CONFIRM_PASSWORD = "Confirm Password";
        public const string CONFIRMED = "CONFIRMED";
        public const string PLEASE_RESCHEDULE = "Please Reschedule";
        public const string CONTACT_YOUR_CLIENT_TO_BOOK = "Please contact your client to book";
        public const string CONTINUE = "Continue";
        public const string CONTINUE_BUTTON = "CONTINUE";
        public const string COPYRIGHT = "Copyright @";
        public const string CUSTOM_POPUP_DIALOG = "CustomPopUpDialog";
        public const string DASH = "DASH";
        public const string DASHBOARD_JOBS = "DashboardJobs";
        public const string DASHBOARD_QUOTES = "DashboardQuotes";
        public const string DATE_TIME_PASSED_MESSAGE = "Date/Time has passed, please propose another Date/Time";
        public const string DEADLINE = "DEADLINE";
        public const string DECLINE_QUOTE = "Decline Quote";
        public const string DECLINE_REBOOK_REQUEST = "Are you sure you want to decline this rebook request?";
        public const string DECLINE_REBOOK_REQUEST_BANNER = "Decline Rebook Request";
        public const string DELETE = "Delete";
        /// <summary>
        /// DELETE_ALL_BUTTON below has this same "Delete All" text, so changing one does not change
        /// the other even though they display alike.
        /// </summary>
        public const string DELETE_ALL = "Delete All";
        public const string DELETE_ALL_ALERTS_CONFIRMATION_MESSAGE = "Are you sure you want to delete all alerts?";
        public const string DELETE_ALL_BUTTON = "Delete All";
        /// <summary>
        /// The value starts with a space that is part of the string. Concatenating it after other
        /// text uses that space as the separator, and a Trim removes it.
        /// </summary>
        public const string DELETE_ALL_LEADS = " Are you sure you want to delete all leads?";
        public const string DELETE_JOB = "Delete Job";
        public const string DELETE_QUOTE = "Delete Quote";
        public const string DESC_CAN_NOT_EMPTY = "Description cannot be empty";
        public const string DETAILS = "Details";
        public const string DO_UN_FAVORITE_AGAIN = "Please do unfavorite again";
        public const string DOWNLOAD_ATTACHMENT = "Download Attachment";
        public const string DOWNLOAD_THIS_ATTACHMENT_MESSAGE = "Do you want to download this attachment?";
        public const string DROPDOWN_PLACEHOLDER = "I'd like to come and see the job because...";
        public const string EDIT_JOB = "Edit Job";
        public const string EDIT_PROFILE = "EditProfile";
        public const string EDIT_QUOTE = "EDIT QUOTE";
        public const string EDIT_QUOTE_DETAIL = "Edit Quote Details";
        public const string EMAIL = "Email";
        public const string EMAIL_ALREADY_EXIST = "An account already exists wih this email address.";
        public const string EMAIL_CHANGE = "Change E-mail";
        public const string EMAIL_CHANGE_MESSAGE = "Have you entered the wrong e-mail?";
        public const string EMAIL_CHECK_JUNK = "If you don’t receive an email please check your junk, spam or promotions folder and mark our email as not spam. Don’t forget to add no-reply@mailer.example to your contacts.";
        public const string EMAIL_NOT_EXIST = "Email address doesn't exist";
        /// <summary>
        /// The {0} slot is wrapped in &lt;b&gt; markup. For example,
        /// string.Format(EMAIL_SENT_VALIDATION, "a@b") puts the address between the bold tags. The
        /// tags show literally wherever the text is displayed without markup handling. Any other {
        /// or } added here would have to be doubled, or Format throws a FormatException.
        /// </summary>
        public const string EMAIL_SENT_VALIDATION = "An email has been sent to <b>{0}</b> with your verification code, Please check your email";
        public const string EMPTY_CELL = "EmptyCell";
        public const string END_OF_LIST = "";
        public const string ENTER_REVIEW = "Please enter your review";
        public const string ENTER_YOUR_PROBLEM = "Enter your problem";
        public const string ERROR_OCCURED = "Error Occured";
        public const string EXCEPTIONS = "Exceptions";
        public const string EXIT = "Exit";
        public const string EXIT_APP_MESSAGE = "Do you want to exit?";
        public const string FAILED_CAPTURE_IMAGE = "Sorry, failed to capture the image";
        public const string FAILED_SAVE_ACCOUNT_DETAIL = "Failed to save your account detail, please try again, Sorry :(";
        public const string FAILED_SAVE_CHANGES = "Failed to save changes, please try again";
        public const string FAILED_TO_LOGIN = "Sorry, Failed to login";
        public const string FAILED_TO_SET_LOCATION = "Failed to set location. Please check the address and try again!";
        public const string FAILED_UPLOAD_IMAGE = "Failed to upload image";
        public const string FAILED_SERIALIZE_QUOTE_OBJECT = "Failed to serialize quote object";
        public const string FILE_ATTACHED_TO_QUOTE = "File attached to the quote:";
        public const string FILE_CHOOSER = "File Chooser";
        public const string FILE_NOT_FOUND = "Sorry, File not found";
        public const string FORGOT_PASSWORD = "ForgotPassword";
        public const string FORGOT_PASSWORED_CHANGED_MESSAGE = "New password has been set Successfully";
        public const string FOUR_DIGIT_CODE_BEING_VERIFIED = "Entered code is being verified, please wait";
        public const string FOUR_DIGIT_CODE_SENT_TO_EMAIL_MESSAGE = "A new code has been sent to your email.";
        public const string FULL_SCREEN_IMAGE = "FullScreenImage";
        public const string GALLERY = "Gallery";
        public const string GET_USER_CITY = "GetUserCity";
        public const string GROW_CELL = "GrowCell";
        public const string IMAGE_SLIDER = "ImageSlider";
        public const string IMMEDIATELY = "Immediately";
        public const string IN_ACTIVE_QUOTE = "In Active Quote";
        public const string IN_PERSON = "In-Person";
        public const string IN_PERSON_QUOTE = "In-Person Quote";
        public const string IN_PERSON_QUOTE_ACCEPTED = "In-Person Quote Accepted";
        public const string IN_PERSON_QUOTE_BUTTON = "IN-PERSON QUOTE";
        public const string IN_PERSON_QUOTE_OPTIONS = "InPersonQuoteOptions";
        public const string SUBMIT_REPORT_OPTIONS = "SubmitReportOptions";
        public const string SUBMIT_REPORT = "SubmitReport";
        public const string SUBMIT_REPORT_BANNER = "Submit Report";
        public const string IN_PERSON_QUOTE_STEP_TWO = "InPersonQuoteStepTwo";
        public const string IN_PERSON_QUOTE_STORYBOARD = "InPersonQuote";
        public const string IN_PERSON_QUOTE_SUBMITTED = "In-Person Quote Submitted";
        public const string IN_VALID_ADDRESS = "Invalid address! Please check the address and try again";
        public const string IN_VALID_CODE_ENTERED = "Invalid code entered";
        public const string IN_VALID_EMAIL = "Invalid email address";
        public const string IN_VALID_PHONE = "Invalid phone number";
        public const string IN_VALID_USER_NAME_PASSWORD = "Invalid username or password, Please try again";
        public const string INFORMATION_DIALOG = "InformationDialog";
        /// <summary>
        /// This is a flag-style key name. Any saved value is tied to this exact text, so changing
        /// it makes the earlier saved flag unreachable under the new key.
        /// </summary>
        public const string IS_FIRST_VISIT = "IsFirstVisit";
        public const string JOB = "Job";
        public const string JOB_ADDRESS_CELL = "JobAddressCell";
        public const string CONTACT_NUMBER_CELL = "JobPhoneCell";
        public const string JOB_ADDRESS_CONFIRMATION = "JobAddressConfirmation";
        public const string JOB_APPOINTMENTS = "Job Appointments";
        public const string JOB_AWARDED_TO_SOMEONE_ELSE = "Job Awarded To Someone Else";
        public const string JOB_COMPLETED = "Job Completed";
        public const string JOB_COMPLETED_APPROVAL = "Job Completed Approval";
        public const string JOB_COMPLETED_APPROVAL_CELL = "JobCompletedApprovalCell";
        public const string JOB_COMPLETED_APPROVAL_PENDING = "Job Completed Approval Pending";
        public const string JOB_COMPLETED_APPROVAL_STORYBOARD = "JobCompletedApproval";
        public const string JOB_DELETE_MESSAGE = "Are you sure you want to delete this job?";
        public const string JOB_DELETED = "Job Deleted";
        public const string JOB_HIDE = "Job is hidden";
        public const string JOB_DESC_CELL = "JobDescCell";
        public const string ANSWER_CELL = "AnswerCell";
        public const string JOB_DETAIL = "JobDetail";
        public const string JOB_DETAILS = "Job Details";
        public const string JOB_DONE = "Job Done";
        public const string JOB_EDIT_DELETE_MESSAGE = "Do you want to edit or delete this job?";
        public const string JOB_ID_CELL = "JobIdCell";
        public const string PAUSED_MESSAGE_CELL = "PausedMessageCell";
        public const string JOB_IS_NULL = "Pass job was null and Job ID is also 0";
        public const string JOB_MODIFIED_REVIEW_YOUR_QUOTE = "Job edited, review your quote";
        public const string JOB_NOT_EXIST = "Sorry, this job is no longer available";
        public const string JOB_NOT_FETCHED_FROM_DATABASE = "Found the job id but didn't get any job back from the databse";
        public const string JOB_POSTED = "Job Posted";
        public const string JOB_PREVIEW = "JobPreview";
        public const string JOB_RATINGS_CELL = "JobRatingsCell";
        public const string JOB_STRING_WAS_EMPTY = "job string was empty on submit quotestep 2.";
        /// <summary>
        /// This has the same "Quote Accepted" text as QUOTE_ACCEPTED and
        /// QUOTE_ACCEPTED_CONTACT_TO_BOOK. All three compare equal by value.
        /// </summary>
        public const string JOBS_ACCEPTED_QUOTES = "Quote Accepted";
        public const string JOBS_ACCEPTING_QUOTES = "Accepting Quotes";
        public const string JOBS_IN_SCHEDULING = "Jobs in Scheduling";
        public const string JOBS_MAP = "Jobs Map";
        public const string JOBS_NOT_AVAILABLE = "Jobs not Available";
        public const string JOBS_ON_MAP = "JobsOnMap";
        public const string LAUNCH_IN_PERSON_QUOTE_PAGE = "LaunchInPersonQuotePage";
        public const string LAUNCH_QUOTES_PAGE = "LaunchQuotesPage";
        public const string LAUNCH_SUMBIT_QUOTE_STEP_ONE_PAGE = "LaunchSubmitQuoteStepOnePage";
        /// <summary>
        /// LEAD_ALERTS_STORYBOARD holds the same "LeadAlerts" value. Both constants therefore
        /// resolve to one key, and editing only one of them splits them apart.
        /// </summary>
        public const string LEAD_ALERTS = "LeadAlerts";
        public const string LEAD_ALERTS_SETTING_MESSAGE = "Your lead alerts settings have been updated";
        public const string LEAD_ALERTS_STORYBOARD = "LeadAlerts";
        public const string UPLOAD_ID_STORYBOARD = "UploadID";
        public const string UPLOAD_SELFIE_STORYBOARD = "UploadSelfie";
        public const string LEADS = "Leads";
        public const string LOCATION_NOT_ENABLED = "Device location is not enabled. Please enable device location to use this feature";
        public const string LOGIN = "Login";
        public const string LOGIN_FAILED = "Login failed";
        public const string MAIN = "Main";
        public const string MAIN_MENU = "MainMenu";
        public const string MARK_JOB_DONE = "Mark Job Done";
        public const string MARK_JOB_DONE_BY_CLIENT_MESSAGE = "If the job is done and you're ready to review the service provider, mark it done.\n\n If the job is not done and you want to go back to view your other quotes, you must delete the quote you have accepted first.";
        public const string MARK_JOB_DONE_BY_SP_MESSAGE = "Are you sure you want to mark the job done? A request for approval will be sent to the client.";
        public const string MEMBER_SINCE = "Member since";
        public const string MESSAGE = "Message";
        public const string MESSAGES = "Messages";
        public const string CHATS = "Chats";
        public const string MY_JOBS = "My Jobs";
        public const string MY_LEADS = "My Leads";
        public const string MY_QUOTE = "My Quote: ";
        public const string MY_QUOTES = "My Quotes";
        public const string MY_QUOTES_APPOINTMENT_CONFIRMED_CELL = "MyQuotesAppointmentConfirmedCell";
        public const string MY_QUOTES_DETAIL_CELL = "MyQuotesDetailCell";
        public const string MY_QUOTES_REVIEW_CELL = "MyQuotesReviewCell";
        /// <summary>
        /// These three messages state length ranges: 3 to 50 characters here and for company names,
        /// and 3 to 100 for legal names. The text only describes a limit. Changing the limit means
        /// changing the check that enforces it, and editing this string alone does not do that.
        /// </summary>
        public const string NAME_MINIMUM_LENGTH_ERROR = "Display name should be in range of 3 to 50 characters";
        public const string LEGAL_NAME_MINIMUM_LENGTH_ERROR = "Legal name should be in range of 3 to 100 characters";
        public const string COMPANY_NAME_MINIMUM_LENGTH_ERROR = "Company name should be in range of 3 to 50 characters";
        public const string NAME_ON_CARD = "Name On Card";
        public const string NEED_JOB_DONE = "Need Job Done";
        public const string NEW_ANSWER = "New Answer";
        public const string APPROVE_QUESTION = "Question Approved By Admin";
        public const string REJECT_QUESTION = "Reject Question";
        public const string NEW_DATE_PROPOSED = "New Date Proposed";
        public const string NEW_DATE_TIME_SENT_MESSAGE = "New date/time sent";
        public const string NEW_IN_PERSON_QUOTE = "New In-Person Quote";
        public const string NEW_JOB_CELL = "NewJobCell";
        public const string NEW_JOB_STATES_CELL = "NewJobStatesCell";
        public const string NEW_LEAD = "New Lead";
        public const string NEW_MESSAGE = "New Message";
        public const string NEW_PASSWORD = "New Password";
        public const string NEW_QUESTION = "New Question";
        public const string NEW_QUOTE = "New Quote";
        public const string NEW_QUOTE_CELL = "NewQuoteCell";
        public const string NEXT_WEEK = "Next week";
        public const string NO = "No";
        public const string NO_ALERTS_MESSAGE = "Currently you have no alerts";
        public const string NO_ATTACHMENT = "No file is attached to this quote";
        public const string NO_CAMERA_PERMISSION = "Sorry, We don't have permission to use camera";
        public const string NO_COMPLETED_JOBS_TO_SHOW = "No completed jobs to show";
        public const string NO_COMPLETEDJOBS_MESSAGE = "Currently you have no completed jobs";
        public const string NO_DASH_JOBS_MESSAGE = "Currently you have no jobs.\n When you post a job it will appear here";
        public const string NO_DASH_QUOTES_MESSAGE = "You have no quotes out. \nWhen you quote on jobs, you can track them here.";
        public const string NO_EMAIL_APP_AVAILABLE = "No email app is available";
        public const string NO_JOB_FEED_MESSAGE = "There are no jobs posted in your area, please change filter criteria to fetch new job list";
        public const string NO_LEADS_MESSAGE = "You have no leads.\nWhen you get a new lead or favourite a job, it will appear here.";
        public const string NO_QUOTES_MESSAGE = "Currently you have no quotes";
        public const string NO_REVIEW_TO_SHOW = "No reviews to show";
        public const string NO_REVIEWS_MESSAGE = "Currently you have no reviews";
        public const string NO_SEARCH_MESSAGE = "No message found! \nPlease refine your search query";
        public const string NO_TRANSACTIONS_MESSAGE = "Currently you have no transactions";
        public const string NON_GROW_CELL = "NonGrowCell";
        public const string NOT_FOUND = "Not Found";
        public const string NOT_FOUND_STORYBOARD = "NotFound";
        public const string NOTIFICATIONS_UPDATED = "Notification list has been updated";
        public const string OH_NO_SOMETHING_WENT_WRONG_REPORT_TO = "Oh No!! Something went wrong. Error has been reported, please try again";
        public const string OK = "Ok";
        public const string ON_BOARDING = "Onboarding";
        /// <summary>
        /// The leading space is part of the value, so the sentence can be appended directly after
        /// another one. For example, "Quote deleted." + OWE_SERVICE_FEE_MESSAGE reads as two
        /// sentences.
        /// </summary>
        public const string OWE_SERVICE_FEE_MESSAGE = " You will still owe the Connection Fee.";
        public const string PASSWORD = "Password";
        public const string PASSWORD_CHANGED_MESSAGE = "Your Password has been changed";
        public const string INCORRECT_OLD_PASSWORD = "Incorrect old password!";
        public const string PASSWORD_REQUIREMENTS = "Password Requirements";
        /// <summary>
        /// Each requirement sits on its own line because of the embedded \n breaks. The stated
        /// minimum of 6 matches PASSWORD_MINIMUM_LENGTH_ERROR, so both texts have to change
        /// together if the rule changes.
        /// </summary>
        public const string PASSWORD_REQUIREMENTS_DETAIL = "*Password cannot be empty\n*Password cannot contain spaces\n*Minimum 6 characters required";
        public const string PAYMENT_IS_CONFIRMED = "Your payment has been received.\nThank you for your payment";
        public const string PENDING_APPROVAL = "PENDING APPROVAL";
        public const string PENDING_APPROVAL_BY_ADMIN = "Pending Approval By Admin";
        /// <summary>
        /// This states a 10-digit rule in words only. The digits are not checked here.
        /// </summary>
        public const string PHONE_INPUT_MASK_ERROR = "Please enter a 10 digit phone number";
        public const string PLEASE_WAIT = "Please wait...";
        public const string PLEASE_WAIT_WHILE_UPLOADING = "Please wait while uploading...";
        public const string POST_JOB = "Post Job";
        public const string POST_JOB_STEP_TWO = "PostJobStepTwo";
        public const string ASK_QUESTION = "AskQuestion";
        public const string QUESTIONS = "Questions";
        public const string POSTED_IMAGE_CELL = "PostedImageCell";
        public const string PRESS_BACK_TO_EXIT = "Press back again to exit";
        public const string PREVIEW = "Preview";
        public const string PROBLEM_SUBMITTED_MESSAGE = "Your problem has been submitted. We will contact you through email.";
        public const string PROFILE = "Profile";
        public const string PROFILE_UPDATED_FAILED = "Sorry, Your profile couldn't be updated, please try again";
        public const string PROFILE_UPDATED_MESSAGE = "Your profile has been updated";
        public const string PROPOSE_DATE_FIRST_MESSAGE = "Please propose an appointment date first";
        public const string PROPOSE_FUTURE_TIME_MESSAGE = "Please propose future time";
        public const string PROPOSE_TIME_FIRST_MESSAGE = "Please propose appointment times";
        public const string PROPOSED_DATE_CANCELLED_SUCCESSFULY_MESSAGE = "Proposed Date Cancelled Successfully";
        public const string PROVIDE_SERVICE_DETAIL = "Please provide service detail";
        public const string PROVIDE_YOUR_AVAILABILITY = "Please provide your availability";
        public const string PUBLISHING_JOB = "Preparing the job to get quotes...";
        public const string QUESTION_NOT_EXIST = "Sorry, question no longer exists";
        /// <summary>
        /// The camelCase form is deliberate text. Any lookup against this key must match
        /// "questionOrAnswer" exactly, including its case.
        /// </summary>
        public const string QUESTION_OR_ANSWER = "questionOrAnswer";
        public const string QUOTE_ACCEPTED = "Quote Accepted";
        public const string QUOTE_ACCEPTED_CONTACT_TO_BOOK = "Quote Accepted";
        public const string QUOTE_AMOUNT = "Quote Amount";
        public const string QUOTE_APPOINTMENT_CONFIRMED_CELL = "QuoteAppointmentConfirmedCell";
        public const string QUOTE_COMPLETED_APPROVAL_CELL = "QuoteCompletedApprovalCell";
        public const string QUOTE_DECLINE_BEFORE_CONNECTION_CONFIRMATION_MESSAGE = "Are you sure you want to decline this quote? The service provider will not be able to submit another quote on this job.";
        public const string QUOTE_DECLINED = "Quote Declined";
        public const string QUOTE_DELETE_CONFIRMATION_MESSAGE = "Are you sure you want to delete this quote?";
        public const string QUOTE_DELETE_BY_CLIENT_CONFIRMATION_MESSAGE = "Are you sure you want to delete this quote? It will be removed from your Job Quotes page.";
        public const string QUOTE_DELETED = "Quote Deleted";
        public const string QUOTE_DETAIL = "QuoteDetail";
        public const string QUOTE_DETAIL_CELL = "QuoteDetailCell";
        public const string QUOTE_DETAIL_TABS = "QuoteDetailTabs";
        public const string QUOTE_DETAIL_WIDGET_CELL = "QuoteDetailWidgetCell";
        public const string QUOTE_DETAILS = "Quote Details";
        public const string EVBENEX_BUTTON = "EVBENEX";
        public const string EVBENEX_INC = "EvbeNex Inc.";
        public const string QUOTE_LIST = "QuoteList";
        public const string QUOTE_MESSAGE = "Are you ready to a submit quote? \n Or \n Request to schedule a visit?";
        public const string Quote_NOT_EXIST = "Sorry, this quote is no longer available";
        public const string QUOTE_OFF_DASHBOARD = "Are you sure you want to remove this quote off your dashboard?";
        public const string QUOTE_PRICE_CAN_NOT_EMPTY = "Quote price cannot be empty";
        /// <summary>
        /// This states the accepted quote range, $1 through $999,999, as text only. Any change to
        /// the range has to be made separately where quote prices are validated. CENT_NOT_ALLOWED
        /// further down describes a related whole-dollar rule.
        /// </summary>
        public const string QUOTE_PRICE_RANGE = "Please enter a quote between $1 and $999,999";
        public const string QUOTE_PRICE_SHOULD_NUMERIC = "Quote price should be a numeric";
        public const string QUOTE_STRING_WAS_EMPTY = "quote string was empty on submit quotestep 2.";
        public const string QUOTE_SUBMITTED = "Quote Submitted";
        /// <summary>
        /// The underscore is part of the value. "QuoteType" or "quote_type" would be different
        /// keys.
        /// </summary>
        public const string QUOTE_TYPE = "Quote_Type";
        public const string QUOTES_IN_SCHEDULING = "Quotes in Scheduling";
        public const string SUBMITTED_QUOTES = "Submitted Quotes";
        public const string READ = "Read";
        public const string READ_ALL_ALERTS = "Mark All Read";
        public const string READ_ALL_ALERTS_CONFIRMATION_MESSAGE = "Are you sure you want to mark all alerts as read?";
        public const string READ_ALL_BUTTON = "Read All";
        public const string READ_ALL_MESSAGES_CONFIRMATION_MESSAGE = "Are you sure you want to mark the following unread messages as read?";
        public const string REBOOK = "Rebook";
        public const string REBOOK_JOB_DELETE_MESSAGE = "Are you sure you want to cancel this rebooking?";
        public const string REBOOK_JOB_CANCEL_AND_REPOST_MESSAGE = "Are you sure you want to cancel this rebooking and repost this job to get quotes from other service providers?";
        public const string REBOOK_REQUEST_CANCELLED = "Rebook Request Cancelled";
        public const string REBOOK_REQUEST_DECLINED = "Rebook Request Declined";
        public const string REBOOK_REQUEST_PENDING = "Rebook Requested";
        /// <summary>
        /// REBOOK_REQUESTED has the identical "Rebook Request" text, while REBOOK_REQUEST_PENDING
        /// differs ("Rebook Requested"). Pick by value when an exact match matters.
        /// </summary>
        public const string REBOOK_REQUEST_PLEASE_CONFIRM = "Rebook Request";
        public const string REBOOK_REQUESTED = "Rebook Request";
        public const string REMOVE = "Remove";
        public const string REPLIES = "Replies";
        public const string REPORT_PROBLEM = "ReportProblem";
        public const string CONTACT_SUPPORT = "Contact Support";
        public const string REPORT_PROBLEM_PROMPT = "We're here to help! Our team at EvbeNex is commited to providing you the best experience with our App. \nHow can we help you today?";
        public const string REPOST = "Repost";
        public const string REPOST_JOB = "Repost Job";
        public const string REQUEST_FAILED_TRY_AGAIN = "Request failed, please try again";
        public const string REQUESTED_QUOTE = "Requested Quote: ";
        public const string RESCHEDULE_JOB = "Reschedule Job";
        public const string RESCHEDULE_REQUEST = "Reschedule Requested";
        public const string REVIEW = "Review";
        public const string REVIEW_BEING_SUBMITTED = "Review is being submitted, please wait...";
        public const string REVIEW_BY_CLIENT_CELL = "ReviewByClientCell";
        public const string REVIEW_BY_SP = "ReviewBySP";
        public const string REVIEW_BY_SP_CELL = "ReviewBySPCell";
        public const string REVIEW_CELL = "ReviewCell";
        public const string REVIEW_SUBMITTED = "Review Submitted";
        public const string REVIEWS = "Reviews";
        public const string REVIEWS_CELL = "ReviewsCell";
        public const string SCHEDULE = "Schedule";
        public const string SCHEDULE_SERVICE = "ScheduleService";
        public const string SEND_CODE_AGAIN = "Send code again";
        public const string SELECT_ATLEAST_ONE_CATEGORY = "Please select at least one service category";
        public const string SELECT_JOB_CATEGORY = "Please select a service category";
        public const string SELECT_JOB_DEADLINE = "Please select deadline date";
        public const string SELECT_SERVICE = "Select Service";
        public const string SERVICE_ONE_CELL = "ServiceOneCell";
        public const string SERVICE_PROVIDER = "Service Provider";
        public const string SERVICE_PROVIDER_AVAILABILITY = "This service provider is available";
        public const string SERVICE_PROVIDER_DASHBOARD = "ServiceProviderDashboard";
        public const string SERVICE_PROVIDER_PROFILE = "ServiceProviderProfile";
        public const string SERVICE_THREE_CELL = "ServiceThreeCell";
        public const string SERVICE_TWO_CELL = "ServiceTwoCell";
        public const string SETTING_UP_YOUR_ACCOUNT = "Setting up your account, please wait....";
        public const string SETTING_USER_LOCATION = "Setting user location";
        /// <summary>
        /// This gives three masked groups of four followed by a space, ready for the visible last
        /// group to be appended. For example, appending "4242" gives "**** **** **** 4242".
        /// </summary>
        public const string SHOW_STARS_FOR_CARD_NUMBER = "**** **** **** ";
        public const string SIGN_IN_MESSAGE = "Do you need a job done? \n Or \n Are you a service provider?";
        public const string SIGN_IN_SIGN_UP = "SignInSignUp";
        public const string SIGN_UP = "Sign Up";
        public const string SIGN_UP_STEP_ONE = "SignUpStepOne";
        public const string SIGN_UP_STEP_THREE = "SignUpStepThree";
        /// <summary>
        /// SIGN_UP_STEP_TWO is "SignUpStep2", while SIGN_UP_STEP_TWO_STORYBOARD is "SignUpStepTwo".
        /// Despite the similar names they are different keys and cannot be swapped.
        /// </summary>
        public const string SIGN_UP_STEP_TWO = "SignUpStep2";
        public const string SIGN_UP_STEP_TWO_STORYBOARD = "SignUpStepTwo";
        public const string SIGN_UP_STORYBOARD = "SignUp";
        public const string SOMETHING_WENT_WRONG = "Sorry, Something went wrong. Please try again :(";
        /// <summary>
        /// This has the same "Quote Declined" text as QUOTE_DECLINED. Both constants yield equal
        /// strings.
        /// </summary>
        public const string SORRY_QUOTE_DECLINED = "Quote Declined";
        public const string SP_DESC_CELL = "SPDescCell";
        public const string SP_DOES_NOT_PROVIDE_PHONE = "User did not provide a phone number";
        public const string SP_PROFILE_DETAIL = "SPProfileDetail";
        public const string SP_REVIEWS_LIST = "SPReviewsList";
        public const string SUBMIT_QUOTE_STEP_ONE = "SubmitQuoteStepOne";
        public const string SUBMIT_QUOTE_STEP_TWO = "SubmitQuoteStepTwo";
        public const string SUBMIT_REVIEW = "Submit Review";
        public const string YOU_GOT_A_REVIEW = "You got a review!";
        public const string SUBMITTING_IN_PERSON_QUOTE = "Submitting your in-person request, please wait....";
        public const string SUBMITTING_QUOTE = "Submitting your quote, please wait....";
        public const string SUCCESS_PAGE = "SuccessPage";
        public const string TELL_WHY_YOU_WANT_VISIT = "Please tell why you want visit";
        public const string THIS_WEEK = "This week";
        public const string TITLE_CAN_NOT_EMPTY = "Title cannot be empty";
        public const string My_TRANSACTIONS = "MyTransactions";
        public const string UN_ABLE_REMOVE_ALERT = "Unable to remove alert, please try again!";
        public const string UN_ABLE_REMOVE_QUESTION = "Unable to remove question, please try again!";
        public const string UN_ABLE_REMOVE_CHAT = "Unable to remove chat, please try again!";
        public const string UN_ABLE_REMOVE_DATE_TIME_MESSAGE = "Unable to remove proposed date, please try again!";
        public const string UN_ABLE_SEND_DATE_TIME_MESSAGE = "Unable to send date/time, please try again!";
        /// <summary>
        /// The {0} slot receives the offending words. For example, string.Format(FOUND_PROFANITY,
        /// "x, y") gives "Please remove following inappropriate words: x, y". Joining the words,
        /// such as with string.Join(", ", words), is up to the caller.
        /// </summary>
        public const string FOUND_PROFANITY = "Please remove following inappropriate words: {0}";
        public const string UN_ABLE_SEND_PHONE_NUMBER = "You cannot enter phone number here.";
        public const string UN_ABLE_SEND_CONTACT_WORD = "Please do not provide contact information, website or email here.";
        /// <summary>
        /// This works the same way as FOUND_PROFANITY. One {0} receives the already joined list of
        /// words, and Format adds nothing else.
        /// </summary>
        public const string UN_ABLE_SEND_PRICE_WORD = "Please remove following pricing words: {0}";
        public const string UN_ABLE_SEND_QUESTION = "Unable to send this question, please try again!";
        public const string UN_ABLE_SEND_ANSWER = "Unable to send this answer, please try again!";
        public const string UN_ABLE_TO_SEND_MESSAGE = "Unable to send message, please try again!";
        public const string UN_ABLE_TO_UN_READ_MESSAGE = "Unable to unread message, please try again!";
        public const string UN_READ_ONLY = "Unread only";
        public const string UPDATING_PREFERENCES = "Updating your preferences...";
        public const string UPON_REQUEST = "Upon request";
        public const string USER_NAME = "Username";
        public const string USER_NOTIFICATIONS = "UserNotifications";
        public const string VERSION = "Version";
        public const string VERIFICATION_CODE = "Verification Code";
        public const string VIEW_ALL_REVIEWS_BUTTON_CELL = "ViewAllReviewsButtonCell";
        public const string VIEW_DETAIL = "View Detail";
        public const string VIEW_IN_PERSON_QUOTE = "VIEW IN-PERSON QUOTE";
        public const string VIEW_QUOTE_AND_YOUR_AMOUNT = "View Quote, Your Amount:";
        public const string WAIT_FOR_CUSTOMER_TO_SEND_YOU_MESSAGE_BEFORE_YOU_MESSAGE = "Sorry, you must wait for the client to send you a message before you can message them.";
        public const string WARRANTY = "Warranty & Guarantee";
        public const string WINNING_QUOTE = "Winning Quote: ";
        public const string WRONG_PUBLISHING_JOB_MESSAGE = "Sorry :( Something went wrong while publishing the job, Please try again";
        public const string YES = "Yes";
        public const string YOUR_ADDRESS = "Your Address";
        public const string YOUR_LOCATION_NOT_REGISTERED = "Your location couldn't be registered, please try again";
        public const string COMPLETED_JOB_NOT_FOUND = "Completed job detail not found. Job may have been deleted.If you think this is an error, please try again.";
        public const string USER_NOT_FOUND = "User detail not found. User may have been deleted, try again.";
        public const string QUESTION_NOT_FOUND = "Question detail not found. Question may have been deleted. If you think this is an error, please try again.";
        public const string JOB_NOT_FOUND = "Job detail not found. Job may have been deleted. If you think this is an error, please try again.";
        public const string QUOTE_NOT_FOUND = "Quote detail not found. Quote may have been deleted. If you think this is an error, please try again.";
        public const string JOB_DETAIL_NOT_FOUND = "Sorry, the job details are not found. The job may no longer exist!";
        public const string PREVIEW_DATE_AND_TIME = "Preview date and time";
        public const string RISKY_EMAIL_REPORTED_BY_SENDGRID = "Are you sure you want to register with this email address?";
        public const string ALREADY_REGISTRED = "An account with this email address already exists";
        /// <summary>
        /// VALID, IN_VALID and RISKY are capitalised status words. A case-sensitive comparison
        /// matches only this exact spelling, so "valid" or "INVALID" would fall through.
        /// </summary>
        public const string VALID = "Valid";
        public const string IN_VALID = "Invalid";
        public const string RISKY = "Risky";
        public const string CORRECT_YOUR_EMAIL = "Please correct your email address";
        public const string BLANK_PASSWORD_ERROR = "Please enter a password";
        public const string PASSWORD_MINIMUM_LENGTH_ERROR = "Minimum 6 characters are required for the password";
        public const string EMAIL_CHANGED_MESSAGE = "Your email has been changed";
        public const string CHANGE_CONFIRMED_EMAIL = "ChangeConfirmedEmail";
        public const string CHANGE_EMAIL_VERIFICATION_CODE = "ChangeEmailVerificationCode";
        public const string USER_ACCOUNT_SUSPENDED_CONFIRMATION_MESSAGE = "Your account has been suspended. Please contact support to resolve the issue.";
        public const string USER_ACCOUNT_DELETED_CONFIRMATION_MESSAGE = "Your account has been deleted. Please contact support to resolve the issue.";
        public const string DOLLAR_QUOTES = "Dollar Quotes";
        public const string PROFILE_INITIAL_MESSAGE = "Stand out! Complete your profile by adding";
        public const string ABOUT_VERIFIED_SERVICE_PROVIDER = "Verified service providers have confirmed their identity.";
        public const string VERIFIED_SERVICE_PROVIDER_BANNER = "Verified Service Provider";
        public const string NOT_AVAILABLE = "N/A";
        public const string REPOST_JOB_CONFIRMATION = "Are you sure you want to repost this job?";
        public const string REBOOK_JOB_CONFIRMATION = "Are you sure you want to rebook this job?";
        public const string REBOOK_JOB = "Rebook Job";
        public const string NO_CHATS_MESSAGE_FOR_CLIENT = "You have no chats. \nWhen a service provider messages you it will appear here.";
        public const string NO_CHATS_MESSAGE_FOR_SP = "You have no chats. \nWhen a client messages you it will appear here.";
        /// <summary>
        /// The identifier spelling and the stored text differ. Callers write Strings.IsExtented,
        /// but any key or comparison sees the value "IsExtended".
        /// </summary>
        public const string IsExtented = "IsExtended";
        public const string PRICE_LOW_TO_HIGH = "Price Low To High";
        public const string PRICE_HIGH_TO_LOW = "Price High To Low";
        public const string CLIENT_NOTIFICATIONS = "ClientNotifications";
        public const string LEARN_MORE = "Learn More";
        public const string VIEW_TRANSACTIONS = "View Transactions";
        public const string PAYMENT_CONFIRMED = "Payment Confirmation";
        public const string MANAGE_CARD = "ManageCard";
        public const string POST_TERMS_ACCEPTED_BY_CLIENT = "PostTermsAcceptedByClient";
        public const string SORRY_JOB_AWARDED_TO_SOMEONE_ELSE = "Sorry, this job has been awarded to someone else.";
        public const string WANT_EDIT_YOUR_QUOTE = "Want to edit your quote?";
        public const string START_CONVERSATION_MESSAGE_BY_CLIENT = "Have questions about this quote?\nSend a message and start a conversation";
        public const string START_CONVERSATION_MESSAGE_BY_SP = "Have questions about this job?\nSend a message and start a conversation";
        public const string POST_JOB_STEP_ONE = "PostJobStepOne";
        public const string CALL_SCHEDULE_OR_CHAT = "Call, schedule or message this service provider. Click accept quote when you're ready to choose this service provider.";
        public const string UN_ABLE_ACCEPT_DATE_TIME_MESSAGE = "Date/time no longer available. Please propose or accept a new date/time";
        public const string OWL_CELL = "OwlCell"; 
        public const string REBOOK_JOB_DETAILS = "Rebook Request Details";
        public const string DECLINE_BUTTON = "DECLINE";
        public const string REBOOK_DECLINED = "Rebook Declined";
        public const string APPOINTMENT_CONFIRMED_MESSAGE = "Your appointment has been confirmed.";
        public const string ID_SUBMITTED_MESSAGE = "Your ID has been submitted and your verification is pending approval.\n\n We will notify you when your ID has been verified.";
        public const string SORRY_QUOTE_DECLINED_MESSAGE = "Sorry, your quote has been declined.";
        public const string NEW_CARD_CELL = "NewCardCell";
        public const string REGISTERED_CARD_CELL = "RegisteredCardCell";
        public const string TURN_ON_MEDIA_PERMISSION_MESSAGE = "Please go to your device settings and tap to option App & Notification and then tap on option App Permissions and make sure storage is granted, if not please turn it on for EvbeNex";
        public const string TURN_ON_PERMISSION_TO_RETRIEVE_USER_CURRENT_LOCATION = "Location permission is required to serve you better. We do not track or share your location.\nPlease allow location permission in the setting to retrieve your current location.";
        public const string LOCATION_PERMISSION_MESSAGE = "Location permission is required to serve you better. We do not track or share your location.";
        public const string SETTINGS = "Settings";
        public const string LOCATION_PERMISSION = "Location Permission";
        public const string ALLOW = "Allow";
        public const string TURN_ON_LOCATION_SERVICES = "Turn On Location Services";
        public const string TURN_ON_GPS_SERVICES_MESSAGE = "Looks like you GPS location services are turned off. Please turn on your location services in order for us to serve you better.";
        public const string FETCHING_YOUR_LOCATION = "Fetching your location...";
        public const string ACCESSING_YOUR_LOCATION = "Accessing your location...";
        public const string JOB_DELETE_WITH_ACCEPTED_QUOTE_MESSAGE = "You have accepted a quote for this job. If the job is done, mark it done to review the service provider. If you want to go back to view your other quotes and receive new quotes you must decline the quote you have accepted first.";
        /// <summary>
        /// OptionOne, OptionTwo and OptionThree are three separate constants with no array linking
        /// them. Their order and count in a list come entirely from where they are used.
        /// </summary>
        public const string OptionOne = "I'd like to see the job in greater details";
        public const string OptionTwo = "I have questions about this job";
        public const string OptionThree = "I would like to take some measurements";
        public const string ABOUT_TRUSTED_PARTNER_STORYBOARD = "AboutTrustedPartnerDialog";
        public const string ASK_QUESTION_REQUIRED = "Please select a question";
        public const string REJECTED_QUESTION_DIALOG = "RejectedQuestionDialog";
        public const string GET_QUOTES_AND_BOOK = "Get quotes and book";
        public const string ADD_BADGES_AND_BUSINESS_DESCRIPTION = "Add badges & a business description";
        public const string CHOOSE_DATE_AND_TIME_WORK_FOR_YOU = "Choose a date & time that works for you";
        public const string CLICK_ACCEPT_WHEN_YOU_ARE_READY = "Click accept when you're ready";
        public const string ADD_A_PIC_OF_COMPLETED_JOB = "Add a pic of the completed job";
        public const string PLEASE_VIEW_YOUR_INVOICE = "Please view your invoice";
        public const string MARK_THE_JOB_DONE = "Mark the job done so you can rate and review.";
        public const string SUBMIT_A_QUOTE_MARK_JOB_DONE = "Submit a quote, mark job done or delete your quote";
        public const string REPOST_EDIT_DEADLINE_OR_DELETE_YOUR_JOB = "Repost, Edit Deadline or Delete your job";
        public const string SUBSCRIPTION_RENEWED = "Subscription Renewed";
        public const string SUBSCRIPTION_EXPIRED = "Subscription Expired";
        public const string USER_OBJECT_NOT_FOUND = "Sorry, Something went wrong, logout and sign in again :(";
        public const string FILTER_JOBS = "FilterJobs";
        public const string COMPLETED_JOBS_LIST = "CompletedJobs";
        public const string COMPLETED_JOBS = "Jobs";
        public const string SP_COMPLETED_JOB_CELL = "SPCompletedJobCell";
        public const string EDIT_REVIEW = "Edit Review";
        public const string APP_UPDATE_REQUIRED_MESSAGE = "A newer version of the app is available and must be downloaded. Please install it before continuing.";
        public const string APP_UPDATE_REQUIRED_TITLE = "App Update Required";
        public const string TOS_VIOLATION_CONFIRMATION_MESSAGE = "Are you sure you want to TOS this user?";
        public const string TOS_VIOLATION_REVOKE_CONFIRMATION_MESSAGE = "Are you sure you want to revoke?";
        public const string FAILED_TO_GET_GPS_LOCATION = "Failed to get your GPS location.Please try again!";
        public const string CREDITS = "Credits";
        public const string SUBSCRIPTIONS = "Subscriptions";
        public const string MY_WALLET = "MyWallet";
        public const string QUOTE_BUTTONS_CELL = "QuoteButtonCell";
        public const string DECLINE_BUTTON_CELL = "DeclineButtonCell";
        public const string JOB_DEADLINE_CELL = "JobDeadlineCell";
        public const string GROW_CELL_TWO = "GrowCellTwo";
        public const string QA_LABEL_CELL = "QALabelCell";
        public const string REPOST_CELL = "RepostCell";
        public const string REBOOK_CELL = "RebookCell";
        public const string REPOST_AFTER_DECLINE_MESSAGE = "Your rebooking request was declined by the service provider, do you want to repost this job to get quotes from other service providers?";
        public const string SUBSCRIPTION = "Subscription";
        public const string MY_TRANSACTION_CELL = "MyTransactionCell";
        public const string AMOUNT_DUE_CELL = "AmountDueCell";
        public const string CARD_CELL = "CardCell";
        public const string TRIAL_CREDIT_PAYWALL = "TrialCreditPaywall";
        public const string PAUSE_JOB_BOTTOM_SHEET = "PauseJobBottomSheet";
        public const string LOW_CREDIT_PAYWALL = "LowCreditPaywall";
        public const string ADD_CREDIT_CARD_BUTTON_CELL = "AddCreditCardButtonCell";
        public const string BILL_SUMMARY = "BillSummary";
        public const string PAID_SUBSCRIPTION_MESSAGE = "You have an active subscription to EvbeNex.";
        public const string UNPAID_SUBSCRIPTION_MESSAGE = "Get unlimited connections with any client for less than $3 a day with a 1 year subscription.";
        public const string NO_PRODUCTS = "No products are fetched, refresh the page.";
        /// <summary>
        /// The minus sign is already in the text, so the count passed in should be positive.
        /// string.Format(CREDIT_DEDUCTION_NEW_MESSAGE, 3) gives "New Message (-3 credits)", while
        /// passing -3 would give "(--3 credits)". The SCHEDULE, CALL and QUOTE_ACCEPTED variants
        /// behave the same way.
        /// </summary>
        public const string CREDIT_DEDUCTION_NEW_MESSAGE = "New Message (-{0} credits)";
        public const string CREDIT_DEDUCTION_SCHEDULE = "New Date Proposed (-{0} credits)";
        public const string CREDIT_DEDUCTION_CALL = "A client called you (-{0} credits)";
        /// <summary>
        /// This is the same wording as CREDIT_DEDUCTION_CALL minus the "(-{0} credits)" suffix, so
        /// it needs no Format call.
        /// </summary>
        public const string CALL_CONNECTION_MADE = "A client called you";
        public const string CREDIT_DEDUCTION_QUOTE_ACCEPTED = "Quote Accepted (-{0} credits)";
        /// <summary>
        /// The *_TEMPLATE values have no placeholder and are fixed titles. Each pairs by name with
        /// a CREDIT_DEDUCTION_* text above, which does take a credit count.
        /// </summary>
        public const string CREDIT_DEDUCTION_NEW_MESSAGE_TEMPLATE = "Connection Made - Message";
        public const string CREDIT_DEDUCTION_NEW_DATE_PROPOSED_TEMPLATE = "Connection Made - Schedule";
        public const string CREDIT_DEDUCTION_CALL_TEMPLATE = "Connection Made - Call";
        public const string SUB_CONNECTION_MADE_CALL_TEMPLATE = "Sub Connection Made - Call";
        public const string CREDIT_DEDUCTION_QUOTE_ACCEPTED_TEMPLATE = "Connection Made - Quote Accepted";
        public const string BUY_CREDITS_PAYWALL = "BuyCreditsPaywall";
        public const string TOP_QUOTE_PAYWALL = "TopQuotePaywall";
        public const string QUOTE_RESTRICTED_SHEET = "QuoteRestrictedSheet";
        public const string JOB_POST_RESTRICTED_SHEET = "JobPostRestrictedSheet";
        public const string TOP_QUOTE_CREDITED = "Top Quote Credited";
        public const string TOP_QUOTE_SUBMITTED = "Top Quote Submitted";
        public const string ABOUT_TOP_QUOTES = "Top Quotes give Service Providers a way to promote their quote to you. Service Providers can pay to have their quote appear in the Top Quotes section. Only Top Quotes will appear here.";
        public const string TOP_QUOTES = "Top Quotes";
        public const string TOP_QUOTE_COLLECTION_VIEW_CELL = "TopQuoteCollectionCell";
        public const string SELECTED_PROVINCE = "SelectedProvince";
        public const string ACCOUNT_CREATION_DECLINED = "Account Creation Declined";
        public const string WRONG_PROVINCE_NAME = "Wrong province name, please select correct one";
        public const string NO_RECEIPTS_MESSAGE = "Currently you have no receipts";
        public const string TRANSACTION_CELL = "TransactionCell";
        public const string CREDIT_TYPE_CELL = "CreditTypeCell";
        public const string RECEIPT_LIST = "ReceiptList";
        public const string NO_RECEIPT_AVAILABLE = "Sorry, receipt is not available to show";
        /// <summary>
        /// The single {0} is the credit charge. For example,
        /// string.Format(TRIAL_CREDIT_PAYWALL_DESCRIPTION, 5) inserts "5" before " credits." and
        /// leaves the rest of the sentence unchanged.
        /// </summary>
        public const string TRIAL_CREDIT_PAYWALL_DESCRIPTION = "Submit as many quotes and in-person quotes as you like for free. If a client accepts your quote, sends you a message, tries to call you or sends you a date in response to your quote, your account will be charged {0} credits.";
        public const string SUBSCRIPTION_EXPIRE_TEMPLATE_NAME = "CHRONSubscriptionExpired";
        public const string SIGN_UP_SHEET = "SignUpSheet";
        public const string SIGN_IN_SHEET = "SignInSheet";
        public const string DOWNLOAD_NEW_VERSION = "Download new version";
        public const string ACCOUNT_DELETED_CONFIRMATION = "Account Deleted Confirmation";
        public const string ADMIN_APPROVAL_SHEET = "AdminApprovalSheet";
        public const string CALL = "Call";
        public const string FREE = "Free Credits";
        public const string FREE_TRIAL_CREDITS = "Free Trial Credits";
        public const string PURCHASE_CREDITS = "Purchase Credits";
        public const string ADMIN_CREDITS = "Admin Credits";
        public const string TOP_QUOTE = "Top Quote";
        /// <summary>
        /// This holds the same "ReportProblem" value as REPORT_PROBLEM, so the two are
        /// interchangeable when compared by value.
        /// </summary>
        public const string REPORT_PROBLEM_STORYBOARD = "ReportProblem";
        public const string FAQS = "Faqs";
        public const string FAQ_DETAIL = "FaqDetail";
        public const string NO_FAQS = "Sorry no FAQs found.";
        public const string NO_FAQS_SEARCH = "Sorry no FAQs found. Please refine your search";
        public const string BUSINESS_DESCRIPTION = "BusinessDescription";
        public const string SELFIE_NOT_CLEAR = "Selfie not clear";
        public const string ID_NOT_CLEAR = "ID not clear";
        public const string ID_NOT_MATCH_SELFIE = "ID does not match selfie";
        public const string SELFIE_NO_DATE = "Selfie does not have date";
        public const string ID_NOT_MATCH_LEGAL_NAME = "ID does not match legal name";
        public const string OTHER = "Other";
        public const string REPORT_JOB = "Report Job";
        public const string HIDE_JOB = "Hide Job";
        public const string HIDE_REVIEW = "Hide Review";
        public const string UNHIDE_REVIEW = "Unhide Review";
        public const string REPORT_USER = "Report User";
        public const string REPORT_REVIEW = "Report Review";
        public const string BLOCK_USER = "Block User";
        public const string UNBLOCK_USER = "Unblock User";
        public const string SHARE_JOB = "Share Job";
        public const string PAUSE_JOB = "Pause Job";
        public const string RESUME_JOB = "Resume Job";
        public const string CANCEL_JOB = "Cancel Job";
        public const string EDIT_QUOTE_TITLE = "Edit Quote";
        public const string ENV = "Env";
        public const string BOTTOM_SHEET_OPTIONS = "BottomSheetOptions";
        /// <summary>
        /// The trailing underscore only keeps this name apart from SOMETHING_WENT_WRONG. The texts
        /// differ, because this one stops after "Sorry, Something went wrong." with no retry
        /// request.
        /// </summary>
        public const string SOMETHING_WENT_WRONG_ = "Sorry, Something went wrong.";
        public const string SERIALIZE_DATA_ISSUE = "Serialize Data Issue";
        public const string ONE_YEAR_SUBSCRIPTION = "1 Year Subscription";
        public const string USER_OBJECT_IS_NULL = "User object is null";
        public const string USER_OBJECT = "UserObject";
        public const string ACTIVITY_NAME = "ActivityName";
        public const string NEW_EMAIL = "NewEmail";
        /// <summary>
        /// UserId is "userId" and USER_ID is "USER ID". They differ in case and spacing, so each
        /// fits only where that exact text is expected.
        /// </summary>
        public const string UserId = "userId";
        public const string USER_ID = "USER ID";
        public const string GEOCODE_FORMATTED_ADDRESS_FAILED = "Warning Failed to geocode Formatted Address";
        public const string DISPLAY = "Display";
        public const string COMPANY = "Company";
        /// <summary>
        /// QUEBEC and QUEBEC_DASH differ only in the accented é. Ordinal comparison treats them as
        /// different, so matching either spelling takes a check against both constants.
        /// </summary>
        public const string QUEBEC = "Quebec";
        public const string QUEBEC_DASH = "Québec";
        public const string TEST_CLIENT_EMAIL = "test.client@mail.example";
        public const string TEST_SP_EMAIL = "test.provider@mail.example";
        public const string TEST_PASS = "<TEST_PASSWORD>";
        public const string TEST_PASS_FOR_US = "<TEST_PASSWORD>";
        public const string SUBMIT_ATTACHMENT = "Submit an attachment file here.";
        public const string CENT_NOT_ALLOWED = "cent are not allowed in quote price";
        public const string IMAGE_SLIDER_ACTIVITY = "ImageSliderActivity";
        public const string PAID_FEATURE = "Paid Feature:";
        public const string CONNECTION_FEE_LABEL = "Connection Fee:";
        public const string UPDATE_APP = "Please update your app";
        public const string SUBSCRIPTION_EXPIRED_MESSAGE = "Purchase a new subscription anytime";
        public const string SUBSCRIPTION_RENEWED_MESSAGE = "Your subscription has been renewed";
        public const string LAUNCH_UPLOAD_ID_PAGE = "LaunchUploadIDPage";
        public const string ADD_CARD = "Add Card";
        public const string TOS_VIOLATION = "TOS Violation";
        public const string TOS_VIOLATED_TERM_MESSAGE = "You have violated our terms. Please check your email for details.";
        public const string WARNING = "WARNING";
        public const string EXPIRED = "Expired";
        public const string EXPIRED_JOB = "Repost, edit deadline or delete your job";
        public const string ACCOUNT_LOGIN_DECLINED = "Account Login Declined";
        public const string ACCOUNT_LOGIN_DECLINED_REASON = "Your account is blocked";
        public const string SUSPEND_ACCOUNT_MESSAGE = "Are you sure you want to suspend this account?";
        public const string ACCOUNT_DELETED = "Account Deleted";
        public const string SELECT_PROBLEM = "Please select a problem";
        public const string ReportOptionOne = "Spam";
        public const string ReportOptionTwo = "Offensive Content";
        public const string ReportOptionThree = "Harassment";
        public const string PROVIDE_DESCRIPTION = "Please provide a description";
        public const string SUBMIT_REPORT_TITLE = "Success";
        public const string REPORT_SUBMITTED_MESSAGE = "Your report has been submitted. Thank you for bringing this to our attention. We'll look into it right away to see if it violates our Terms and Community Standards. In the meantime you can Block or Hide this user's content.";
        public const string ALREADY_SUBMITTED_REPORT_MESSAGE = "You have already reported to admin";
        public const string NO_CREDIT_CARD_ALERT_TITLE = "Add A Credit Card";
        public const string EXPIRED_CREDIT_CARD_TITLE = "Update Your Credit Card";
        public const string ALREADY_BLOCKED_USER = "You have already blocked this user";
        public const string MARK_YOUR_JOB_DONE = "Mark Your Job Done";
        public const string MARK_YOUR_JOB_DONE_MESSAGE = "Submit your review";
        public const string OFFLINE_MESSAGE = "Offline. Check your connection.";
        public const string INFORMATION_NO_LONGER_AVAILABLE = "Sorry, the information you are seeking is no longer available.";
        public const string FAILED_LOGIN_MESSAGE = "Wrong email or password.Try again or click Forgot Password to reset it.";
        /// <summary>
        /// DUPLICATE_ACCOUNT_MESSAGE ends with "(" and DUPLICATE_ACCOUNT_MESSAGE_CONTACT_ADMIN
        /// begins with ")". They are meant to be joined around the email address:
        /// DUPLICATE_ACCOUNT_MESSAGE + address + DUPLICATE_ACCOUNT_MESSAGE_CONTACT_ADMIN reads
        /// "...the email address (address). Please login...".
        /// </summary>
        public const string DUPLICATE_ACCOUNT_MESSAGE = "Oops! You already have a service provider account on EvbeNex with the email address (";
        public const string DUPLICATE_ACCOUNT_MESSAGE_CONTACT_ADMIN = "). Please login with this email to access EvbeNex. If you're still having trouble please contact support";
        public const string DUPLICATE_ACCOUNT = "Duplicate Account";
        public const string NO_CREDIT_CARD_OR_EXPIRED_CARD_ALERT_BODY = "To continue your subscription";
        /// <summary>
        /// These three lowercase, underscore-separated values are status words compared against
        /// payment results, not text shown to users. An exact ordinal match is needed, so
        /// "Succeeded" would not equal PAYMENT_SUCCEEDED.
        /// </summary>
        public const string PI_SUCCEEDED = "payment_intent.succeeded";
        public const string PAYMENT_SUCCEEDED = "succeeded";
        public const string REQUIRES_ACTION = "requires_action";
        public const string TRANSACTION_FAILED = "Transaction Failed";
        /// <summary>
        /// SUBSCRIPTION_DESC_START ends with "from the " and SUBSCRIPTION_DESC_END is " page.".
        /// Joined in order with MANAGE_CARD_TEXT between them, they form one sentence ending
        /// "...from the Manage Card page.". The middle part can then be styled or linked on its
        /// own.
        /// </summary>
        public const string SUBSCRIPTION_DESC_START = "Your subscription will automatically renew and your credit card will be charged at the start of the new billing period. Cancel recurring payments anytime by removing your credit card from the ";
        public const string MANAGE_CARD_TEXT = "Manage Card";
        public const string SUBSCRIPTION_DESC_END = " page.";
        public const string DELETE_PROPOSED_DATE = "Delete Proposed Date";
        public const string CANADA = "Canada";
        public const string USA = "United States";
        public const string SELECT_A_PROVINCE = "Select A Province";
        public const string SELECT_A_STATE = "Select A State";
        public const string BUSINESS_LOCATION = "Business Location";
        public const string CHANGE_COUNTRY_TITLE = "Change Country";
        public const string CHANGE_COUNTRY_MESSAGE = "To change your country, please allow GPS access and use the GPS location button.";
        /// <summary>
        /// These are ISO 4217 currency codes. CA_CURRENCY pairs with CANADA and US_CURRENCY with
        /// USA.
        /// </summary>
        public const string CA_CURRENCY = "CAD";
        public const string US_CURRENCY = "USD";
        public const string ADDRESS_NOT_FOUND = "The address you've entered is not valid. Please verify the information and try again.";
        public const string TEST_US_CLIENT_EMAIL = "test.us.client@mail.example";
        public const string TEST_US_SP_EMAIL = "test.us.provider@mail.example";
        /// <summary>
        /// The unit labels are uppercase abbreviations, KM and MI. They name a unit but carry no
        /// conversion factor.
        /// </summary>
        public const string KILOMETER = "KM";
        public const string MILE = "MI";
        public const string OWL_MAIN_FEED_MESSAGE = "Sorry all the jobs in your area have been completed, please wait for new jobs to be posted or change your filter criteria to find more jobs";
        public const string QUOTE_NOT_FETCHED_FROM_DATABASE = "Found the quote id but didn't get any quote back from the databse";
        /// <summary>
        /// The card brand values are lowercase words, such as "diners" and "unionpay", rather than
        /// display names. Comparing them to brand strings from elsewhere needs the same lowercase
        /// spelling or a case-insensitive comparison.
        /// </summary>
        public const string VISA = "visa";
        public const string MASTERCARD = "mastercard";
        public const string AMEX = "amex";
        public const string DISCOVER = "discover";
        public const string DINERS_CLUB = "diners";
        public const string JCB = "jcb";
        public const string UNION_PAY = "unionpay";
        public const string MIR = "mir";
        public const string INVALID_CARD_NUMBER = "Invalid Card Number";
        public const string INVALID_EXPIRY_DATE = "Invalid Expiry Date";
        public const string INVALID_CVC_NUMBER = "Invalid CVC Number";
        public const string CURRENT_PROVINCE = "CurrentProvince";
        public const string SELECTED_COUNTRY = "SelectedCountry";
        public const string PAYMENT_VERIFICATION = "Payment Verification";
        public const string APPROXIMATE_JOB_LOCATION = "Approximate Job Location";
        public const string EDIT_JOB_STORYBOARD = "EditJob";
        public const string COMPANY_NAME = "Company Name";
        public const string SET_LOCATION = "Set Location";
        public const string IN_PERSON_QUOTES = "In-Person Quotes";
        public const string DASH_COMPLETED_JOBS = "Completed";
        public const string SUBMIT_QUOTE = "Submit Quote";
        public const string UPLOAD_PIC = "Please upload a picture to continue";
        public const string PASSWORD_NO_SPACES = "Your password cannot contain spaces";
        public const string GET_CREDITS_MESSAGE = "Add credits to your wallet so you can submit quotes and get Top Quote.";
        public const string REVIEW_EDITED = "Review Edited";
        public const string JOB_EDITED = "Job Edited";
        public const string QUOTE_EDITED = "Quote Edited";
        public const string SUBMIT_REPORT_OPTIONS_PAGE_TITLE = "Select a Problem";
        public const string CONNECTION_MADE = "Connection Made";
        public const string FILTER_NO_DASH_JOBS_MESSAGE = "Sorry there are no jobs to show.\n Please change your filter criteria to see your jobs";
        public const string DASH_FILTER_COMPLETED_JOBS = "Completed Jobs";
        /// <summary>
        /// The \n and \n\n sequences inside these long permission texts become real line and
        /// paragraph breaks when displayed. They are not split into separate strings.
        /// </summary>
        public const string RequireCameraPermission = "In order to take pictures using the camera, we need your permission to access the camera.\nRest assured, your privacy and data security are of utmost importance to us.\nWe will solely utilize the camera for the intended purpose mentioned above.\nTo proceed, please grant camera access by selecting the 'Allow' option.";
        public const string RequireMediaPermission = "In order to enhance your experience of selecting photos from your device's media library, we request your permission to access your photos. \n\nRest assured that we will only use this access for the purpose of allowing you to select photos within the app. Your privacy and data security are of the utmost importance to us.\n\nTo continue, please grant access to your photos by selecting the 'Allow' option.";
        public const string RequireMediaPermissionWhenDenied = "To give EvbeNex access to your photos, go to your device Settings and select All Photos.";
        public const string BIG_BUTTON_CELL = "BigButtonCell";
        public const string PRICE_CELL = "PriceCell";
        public const string QUOTE_JOB_DETAIL = "QuoteJobDetail";
        public const string OWL_NO_SEARCH_MAIN_FEED_MESSAGE = "No jobs found! \nPlease refine your search query";
        public const string JOB_COMPLETED_MESSAGE_FOR_CLIENT = "If the job is done, mark it done & submit a review.";
        public const string CONNECTION_MADE_MESSAGE = "Connection Made via Chat";
        public const string CONNECTION_MADE_CALL = "Connection Made via Call";
        public const string CONNECTION_MADE_SCHEDULE = "Connection Made via Schedule";
        public const string CONNECTION_MADE_QUOTE_ACCEPTED = "Connection Made via Quote Accepted";
        public const string JOB_EXPIRED_MESSAGE = "Job is expired, you may extend the deadline";
        public const string JOB_EXPIRED_CELL = "JobExpiredMessageCell";
        public const string NO_ALERTS_FILTER_MESSAGE = "Sorry, no results found. Please change your filter criteria to see your alerts.";
        public const string LIST_PICKER = "ListPicker";
        public const string SELECT_AN_OPTION = "Select An Option";
        public const string LEAD_ALERTS_OWL_MESSAGE = "The services you add here will appear on your profile.";
        public const string TAX_INCLUDED_LABEL = "(Tax incl.)";
        public const string USER_BLOCKED = "User is now blocked";
        public const string USER_UNBLOCKED = "User is now unblocked";
        public const string PERMISSION_DENIED = "Permission Denied";
        public const string MEDIA_PHOTOS_PERMISSION = "Media/Photos Permission";
        public const string MEDIA_PHOTO_PERMISSION_MESSAGE = "You have previously denied media access. Please go to settings and allow media/photos permission to use this fearture.";
        public const string CAMERA_PERMISSION = "Camera Permission";
        public const string CAMERA_PERMISSION_MESSAGE = "You have previously restricted camera persmission. Please go to settings and allow camera permission to use this fearture.";
        public const string FEATURE_NOT_AVAILABLE = "Feature Unavailable";
        public const string CANNOT_SEND_MESSAGE_TO_BLOCKED_USER = "You can't send messages to the users you have blocked.";
        public const string EMAIL_OPT_IN_MESSAGE = "Receive news and offers emails";
        public const string DELETE_USER_PROMPT = "We're sorry to see you go! Deleting your account is a permanent action, and it can't be reversed. Please be aware that by proceeding, you'll lose any content or data associated with your account. ";
        public const string DELETE_ACCOUNT = "Delete Account";
        public const string DELETE_USER_FEEDBACK_HINT = "Your feedback is valuable to us as we strive to improve our services. Thank you for being a part of our community.";
        public const string ENTER_YOUR_FEEDBACK = "Enter your feedback";
        public const string DELETE_ACCOUNT_CONFIRMED_MESSAGE = "Your account has been deleted.";
        public const string SUCCESS = "Success";
        /// <summary>
        /// TOP_QUOTE_FEE, CONNECTION_FEE and FORCE_CONNECTION_FEE are key-style names with no
        /// amount in them. The fee values live wherever these keys are looked up.
        /// </summary>
        public const string TOP_QUOTE_FEE = "TopQuoteFee";
        public const string CONNECTION_FEE = "ConnectionFee";
        public const string FORCE_CONNECTION_FEE = "ForceConnectionFee";
        /// <summary>
        /// The {0} slot takes the credit count, and the value ends with a trailing space. For
        /// example, string.Format(FORCE_CONNECTION_DESCRIPTION, 10) begins "For just 10 credits,
        /// ...". TOP_QUOTE_DESCRIPTION is filled the same way.
        /// </summary>
        public const string FORCE_CONNECTION_DESCRIPTION = "For just {0} credits, you can get instant access to the client's phone number, email and the ability to message them directly in the app. Don't wait for them to reach out first, make the first move and increase your chances of landing the job. ";
        public const string TOP_QUOTE_DESCRIPTION = "For just {0} credits, put your quote at the top of the clients list. With Top Quote your quote will appear above all other service providers. ";
        public const string CONTACT_NOW_SHEET = "ContactNowSheet";
        public const string CONTACT_NOW = "Contact Now";
        public const string ADD_A_PIC_OF_YOUR_JOB = "Add A Pic Of Your Job";
        public const string JOBS_WITH_PIC_GET_MORE_QUOTES = "Jobs with pics get more quotes";
        /// <summary>
        /// Unlike the const members, this is an ordinary static field. Any code can assign a new
        /// text to it, and every later read anywhere sees that replacement. It is also read at
        /// runtime rather than copied into referencing assemblies.
        /// </summary>
        public static string EMAIL_ADDRESS_IS_REQUIRED = "Email address is required";

        /// <summary>
        /// This and the following channel-named members are each a static readonly array with
        /// exactly one element. readonly fixes only the array reference, so writing
        /// Strings.SlackNotificationChannels[0] = "x" is still allowed and changes the value for
        /// every later reader.
        /// </summary>
        public static readonly string[] SlackNotificationChannels = new[]
        {
            "evbenex"
        };
        /// <summary>
        /// Each array is a distinct object, so == compares references rather than contents. For
        /// example, Strings.Logchannel == new[] { "application-log" } is false, and a check against
        /// the name should read the element, Logchannel[0], instead.
        /// </summary>
        public static readonly string[] Logchannel = new[]
        {
            "application-log"
        };
        public static readonly string[] JobsChannel = new[]
        {
            "jobs"
        };
        public static readonly string[] JobsApprovalChannel = new[]
        {
            "job-approvals"
        };
        public static readonly string[] QuotesApprovalChannel = new[]
        {
            "quote-approvals"
        };
        public static readonly string[] VerifyIDApprovalChannel = new[]
        {
            "verify-id-approvals"
        };

        /// <summary>
        /// The static readonly initialisers run when the class is first initialised. A member added
        /// here has its value ready before any caller reads it.
        /// </summary>
        public static readonly string[] QuotesChannel = new[]
        {
            "quotes"
        };
        public static readonly string[] ChatsChannel = new[]
        {
            "chats"
        };
        public static readonly string[] AcceptedQuotesChannel = new[]
        {
            "accepted-quotes"
        };
        public static readonly string[] SupportChannel = new[]
        {
            "support"
        };
        public static readonly string[] JobDoneChannel = new[]
        {
            "job-done"
        };
        public static readonly string[] SignupSPChannel = new[]
        {
            "signup-sp"
        };
        public static readonly string[] SignupClientChannel = new[]
        {
            "signup-client"
        };
        public static readonly string[] PaymentsChannel = new[]
        {
            "payment"
        };
        public static readonly string[] QuestionAnswerChannel = new[]
        {
            "question-answer"
        };

        public static readonly string[] QAApprovalsChannel = new[]
        {
            "qa-approvals"
        };
        public static readonly string[] AppointmentChannel = new[]
        {
            "appointment"
        };
        public static readonly string[] GeneralChannel = new[]
        {
            "general"
        };
        /// <summary>
        /// The value is a lowercase, hyphenated word like the other channel names. Lookups that
        /// match it exactly need this spelling and case.
        /// </summary>
        public static readonly string[] ApiErrorChannel = new[]
        {
            "api-error-log"
        };
        public static readonly string[] TOSChannel = new[]
        {
            "tos"
        };
        /// <summary>
        /// This is another assignable static field, unlike the const RequireCameraPermission. The
        /// \n\n breaks separate its paragraphs, and it tells the user to use a button labelled
        /// 'Settings'. That label matches the SETTINGS constant only while both keep the same word.
        /// </summary>
        public static string RequireCameraPermissionWhenDenied = "It appears that the app currently does not have the required permission to use the camera. \n\nWe understand your preferences and respect your choices. If you'd like to utilize this feature, we kindly urge you to grant camera permission.\n\nTo grant the permission, please click 'Settings' button below";
    }
}
