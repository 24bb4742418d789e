using System;

namespace FENDANIA.Models
{
	/// <summary>
	/// A single alert shown to one user, also used to build push notifications; most id fields are
	/// set only for certain alert types.
	/// </summary>
	public class AlertViewModel
	{
		/// <summary>
		/// Primary key
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// ALERT ID HERE
		/// </summary>
		public int AlertId { get; set; }

		/// <summary>
		/// Text type of this alert
		/// </summary>
		public string AlertTitle { get; set; }

		/// <summary>
		/// The type of alert
		/// 1->Comment, 2->Reply, 3->Answer, 4->Question, 5->Quote, 6->New User, 7->New Job, 8->Accept Quote, 9->New Comments Replies
		/// </summary>
		public string AlertType { get; set; }

		/// <summary>
		/// user who should see the alert
		/// </summary>
		public string UserId { get; set; }

		/// <summary>
		/// Job ID if applicable
		/// </summary>
		public int? JobId { get; set; }

		/// <summary>
		/// Job Name if applicable
		/// </summary>
		public string JobTitle { get; set; }

		/// <summary>
		/// New quote Id
		/// </summary>
		public int? QuoteId { get; set; }

		/// <summary>
		/// New comment Id if alert type is 1 otherwise null
		/// </summary>
		public int? CommentId { get; set; }

		/// <summary>
		/// New reply Id if alert type is 2 otherwise null
		/// </summary>
		public int? ReplyId { get; set; }

		/// <summary>
		/// Category Id for filters
		/// </summary>
		public int? CategoryId { get; set; }

		/// <summary>
		/// Category name
		/// </summary>
		public string CategoryName { get; set; }

		/// <summary>
		/// Name of new user
		/// </summary>
		public string NewUser { get; set; }

		/// <summary>
		/// Date of this alert
		/// </summary>
		public DateTime? AlertDate { get; set; }

		/// <summary>
		/// Quote amount if alert type is 5 or 8
		/// </summary>
		public decimal QuotePrice { get; set; }

		/// <summary>
		/// true if alert is read otherwise false
		/// </summary>
		public bool IsRead { get; set; }

		/// <summary>
		/// Quote type if alert type is 5 or 8
		/// </summary>
		public short? QuoteType { get; set; }

		/// <summary>
		/// Appointment Date
		/// </summary>
		public DateTime? AppointmentDate { get; set; }

		/// <summary>
		/// Appointment Time
		/// </summary>
		public DateTime? AppointmentTime { get; set; }

		/// <summary>
		/// Alert Icon
		/// </summary>
		public string AlertIcon { get; set; }

		/// <summary>
		/// Image attached to the push notification built from this alert.
		/// </summary>
		public string NotificationImage { get; set; }

		/// <summary>
		/// Description for Alert
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Question Id in Alert
		/// </summary>
		public int? QuestionId { get; set; }

		/// <summary>
		/// Answer Id in Alert
		/// </summary>
		public int? AnswerId { get; set; }

		/// <summary>
		/// Message Id in Alert
		/// </summary>
		public int? MessageId { get; set; }

		/// <summary>
		/// Alert date for notification
		/// </summary>
		public string AlertDateString { get; set; }

		/// <summary>
		/// Sends a silent notification if true
		/// </summary>
		public bool IsSilent { get; set; }
		/// <summary>
		/// SessionId, Address, QuoteAmount and BadgeIcon are optional extras; QuoteAmount is text,
		/// unlike the decimal QuotePrice.
		/// </summary>
		public string SessionId { get; set; }
		public Address Address { get; set; }
		public string QuoteAmount { get; set; }
		public string BadgeIcon { get; set; }
	}
}
