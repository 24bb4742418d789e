/*
 * Pairs a list of JobObject items, which starts null, with a TotalJobs count that is stored on its
 * own rather than taken from the list.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class JobsOnMap
    {
        public List<JobObject> Jobs { get; set; }
        public int TotalJobs { get; set; }
    }
}
