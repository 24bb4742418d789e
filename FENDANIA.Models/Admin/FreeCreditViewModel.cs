/*
 * Carries a message and the id of the user it concerns.
 */
namespace FENDANIA.Models.Admin
{
    public class FreeCreditViewModel
    {
        public string Message { get; set; }

        public string UserId { get; set; }
    }
}
