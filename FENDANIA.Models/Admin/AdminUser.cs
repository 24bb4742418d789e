/*
 * Holds an administrator's identifier, email address and display name.
 */
namespace FENDANIA.Models.Admin
{
    public class AdminUser
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
    }
}
