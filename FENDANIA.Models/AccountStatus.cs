/*
 * Carries an account status value with the title, message and button options that go with it.
 */
using FENDANIA.Models;

namespace FENDANIA.Models
{
    public class AccountStatus
    {
        public AccountStatusType Status { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public bool Dismissable { get; set; }

        public string OkText { get; set; }

        public bool ShowContactButton { get; set; }
    }
}
