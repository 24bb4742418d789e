/*
 * Describes one proposed date for a job: who proposed it, the place with its coordinates and city,
 * the proposed time, notes, and acceptance and deletion flags.
 */
using System;

namespace FENDANIA.Models
{
    public class ProposedDateViewModel
    {
        public int Id { get; set; }
        public int JobID { get; set; }
        public string  JobTitle { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Starts as a new profile object, so ProposedBy is non-null unless it is replaced.
        /// </summary>
        public UserProfileViewModel ProposedBy { get; set; } = new UserProfileViewModel();
        public string Address { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string City { get; set; }
        public DateTime ProposingDate { get; set; }
        public string Notes { get; set; }
        public bool Accepted { get; set; }
        public DateTime DateCreated { get; set; }
        public string AlertReceiverId { get; set; }
        /// <summary>
        /// DateStatus and QuoteID are nullable and stay null when unset. ProposingDate, DateCreated
        /// and LastModified are plain DateTime values that default to DateTime.MinValue.
        /// </summary>
        public int? DateStatus { get; set; }
        public int? QuoteID { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// A separate string that this class does not keep in step with ProposingDate.
        /// </summary>
        public string ProposingDateString { get; set; }
        public DateTime LastModified { get; set; }
    }
}
