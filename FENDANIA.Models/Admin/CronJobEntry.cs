/*
 * Describes one queued job run shown to admins: its schedule, the user it concerns, its alert and
 * optional data, and its outcome.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class CronJobEntry
    {
        public int Id { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Date and time are kept as two full DateTime values, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public DateTime ExecutionDate { get; set; }
        public DateTime ExecutionTime { get; set; }
        public string UserId { get; set; }
        public string UserEmail { get; set; }
        public string UserName { get; set; }
        public int AlertType { get; set; }
        public int? DataId { get; set; }
        public int? DataType { get; set; }
        public DateTime DateSubmitted { get; set; }
        /// <summary>
        /// Nullable, unlike DateSubmitted, so a missing processing time reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ProcessedTime { get; set; }
        public string Result { get; set; }

        public List<CronJobStatus> CronJobStatusList { get; set; }

        public int? Session { get; set; }

        public DataItem Data { get; set; }
    }

    public class DataItem
    {
        public string Title { get; set; }
        public string Subject { get; set; }
        public string LandingPage { get; set; }
    }
}
