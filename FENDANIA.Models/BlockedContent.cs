/*
 * Records one blocked content item by user id, content id and content type.
 */
namespace FENDANIA.Models
{
    public class BlockedContent
    {
        public int Id { get; set; }

        public string UserId { get; set; }

        public string ContentId { get; set; }

        public ContentType ContentType { get; set; }
    }
}
