/*
 * One category option for a user; CategoryID and CatId are separate, unlinked ints.
 */
namespace FENDANIA.Models
{
    public class UserCategoriesViewModel
    {
        public int CategoryID { get; set; }
        public int CatId { get; set; }
        public string Name { get; set; }
        public string Thumbnail { get; set; }
        public bool Selected { get; set; }
    }
}
