/*
 * Groups the three option lists offered when filtering queued job runs.
 */
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class CronJobFiltersList
    {
        public List<CronJobType> CronJobTypes { get; set; }
        public List<Status> CronJobStatuses { get; set; }
        public List<DatesType> DateTypes { get; set; }
    }
}
