/*
 * Three selectable option types with the same shape: an id, a typed value, and Selected and
 * Disabled flags.
 */
namespace FENDANIA.Models.Admin
{
    public class ItemStatus
    {
        public int StatusId { get; set; }
        public StatusType StatusType { get; set; }

        public bool Selected { get; set; }
        /// <summary>
        /// Disabled is set to false explicitly, which matches the bool default, so new options
        /// start enabled.
        /// </summary>
        public bool Disabled { get; set; } = false;
    }

    public class CronJobStatus
    {
        public int StatusId { get; set; }
        public JobQueueStatus StatusType { get; set; }
        public bool Selected { get; set; }
        public bool Disabled { get; set; } = false;
    }

    public class ItemType
    {
        public int Id { get; set; }
        public FaqType FaqType { get; set; }

        public bool Selected { get; set; }
        public bool Disabled { get; set; } = false;
    }
}
