/*
 * A user's signup record; SingupDate is held as a string, not a date.
 */
namespace FENDANIA.Models
{
    public class UserMetadata
    {
        public string Email { get; set; }
        public string SingupDate { get; set; }
        public string Source { get; set; }
        public bool EmailOptIn { get; set; }
        public string AppleToken { get; set; }
    }
}
