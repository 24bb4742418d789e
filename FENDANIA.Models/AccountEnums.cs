/*
 * Account kinds and states; AccountType's default is All, but AccountStatusType has no 0 member.
 */
namespace FENDANIA.Models
{
    public enum AccountType
    {
        All = 0,
        Administrator = 1,
        Business = 2,
        User = 3
    }
    
    public enum AccountStatusType
    {
        Active = 1,
        Deleted = 2,
        Suspended = 3,
        DuplicateAccount = 4,
        TOSSuspended = 5
    }
}
