/*
 * Groups one job's posted quotes with its title, date, thumbnail and banner text; Quotes starts
 * empty, not null.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class JobQuotesListViewModel
    {
        public string Title { get; set; }

        public int JobId { get; set; }

        public string DatePosted { get; set; }

        public List<PostedQuotesViewModel> Quotes { get; set; } = new List<PostedQuotesViewModel>();

        public string Thumbnail { get; set; }

        public string StatusBanner { get; set; }
    }
}
