namespace FENDANIA.Models
{
    /// <summary>
    /// The client who posted a job.
    /// </summary>
    public class ClientViewModel
    {
        public string UserId { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string Avatar { get; set; }
    }
}
