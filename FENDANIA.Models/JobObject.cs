/*
 * Declares a model class with no members, so it carries no data.
 */
namespace FENDANIA.Models
{
    public class JobObject
    {
    }
}
