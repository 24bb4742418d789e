/*
 * Pairs a CronJobSummary with the job-run filter options, and defines FiltersList, a wider set of
 * admin filter options that repeats the three lists of CronJobFiltersList with the same element
 * types.
 */
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class CronJobSummaryFilters
    {
        public CronJobSummary Summary { get; set; }
        public CronJobFiltersList Filters { get; set; }
    }

    public class FiltersList
    {
        public List<City> Cities { get; set; }
        public List<Country> Countries { get; set; }
        public List<ProvinceViewModel> Provinces { get; set; }
        public List<Category> Categories { get; set; }
        public List<UserRole> AccountTypes { get; set; }
        public List<EmailConfirmed> EmailConfirmed { get; set; }
        public List<QuotesType> QuoteTypes { get; set; }
        /// <summary>
        /// The single Status type serves job, quote and job-run statuses, so these lists differ
        /// only in their contents.
        /// </summary>
        public List<Status> JobStatuses { get; set; }
        public List<Status> QuoteStatuses { get; set; }

        public List<CronJobType> CronJobTypes { get; set; }
        public List<Status> CronJobStatuses { get; set; }
        public List<DatesType> DateTypes { get; set; }

        /// <summary>
        /// SourceType backs both source lists, and CampaignsType backs both campaign lists.
        /// </summary>
        public List<SourceType> ConnectionSourceTypes { get; set; }

        public List<SourceType> PaymentSourceTypes { get; set; }
        public List<CampaignsType> CampaignIds { get; set; }
        public List<CampaignsType> MarktingTitles { get; set; }
    }
}
