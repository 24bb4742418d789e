/*
 * Search input for finding by category, radius, term and address, with paging.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class SearchCriteriaViewModel
    {
        public int Category { get; set; }
        public string CategoryName { get; set; }
        public int ServiceRadius { get; set; }
        public List<Category> ServiceList { get; set; }
        public string SearchTerm { get; set; }
        /// <summary>
        /// Unset paging starts at page 1 with 20 items per page.
        /// </summary>
        public int Page { get; set; } = 1;
        public int PageSize { get; set; } = 20;

        public Address Address { get; set; }
    }
}
