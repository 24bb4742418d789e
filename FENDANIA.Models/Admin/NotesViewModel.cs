/*
 * A note tied to a job, a quote or neither. If Status and Priority are left unset, they take their
 * zero members, NotesStatus.Deleted and Priority.Low.
 */
using System;

namespace FENDANIA.Models.Admin
{
    public class NotesViewModel
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public int? JobId { get; set; }
        public int? QuoteId { get; set; }
        public string SubmittedBy { get; set; }
        public string Icon { get; set; }
        public string Notes { get; set; }
        public DateTime SubmitDate { get; set; }
        public DateTime? FollowUpDate { get; set; }
        public NotesStatus Status { get; set; }
        public Priority Priority { get; set; }
        public string AssignedTo { get; set; }
    }
}
