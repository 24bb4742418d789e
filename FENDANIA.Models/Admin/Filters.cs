/*
 * Defines the option types behind the admin filter lists. Each pairs an identifier with a display
 * label and a Selected flag that records whether the option is picked; all use int ids except
 * UserRole, whose RoleId is a string.
 */
using System;

namespace FENDANIA.Models.Admin
{
    public class UserRole
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// Selected defaults to false here and in every class in this file, so options start
        /// unchecked unless set.
        /// </summary>
        public bool Selected { get; set; }
    }

    public class CampaignsType
    {
        public int CampaignTypeId { get; set; }
        public string CampaignType { get; set; }
        public bool Selected { get; set; }
    }

    public class QuotesType
    {
        public int QuoteTypeId { get; set; }
        public string QuoteType { get; set; }
        public bool Selected { get; set; }
    }

    public class Status
    {
        public int StatusId { get; set; }
        public string StatusType { get; set; }
        public bool Selected { get; set; }
    }

    public class CronJobType
    {
        public int CronJobTypeId { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
    }
    public class DatesType
    {
        public int DateTypeId { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
    }

    public class SourceType
    {
        public int TypeId { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
    }
}
