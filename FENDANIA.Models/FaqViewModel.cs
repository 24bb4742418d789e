/*
 * Holds a question and answer entry with its type, modified date, hit count and search terms, plus
 * ItemType entries.
 */
using FENDANIA.Models.Admin;
using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class FaqViewModel
    {
        public int Id { get; set; } = 0;

        public string Question { get; set; }

        public string Answer { get; set; }

        public FaqType type { get; set; }

        public DateTime DateModified { get; set; }

        public int HitCount { get; set; }

        public string SearchTerms { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance can be added to without a null check.
        /// </summary>
        public List<ItemType> FaqTypeList { get; set; } = new List<ItemType>();
    }
}
