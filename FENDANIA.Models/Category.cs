/*
 * Describes a category with id, name, thumbnail and a selection flag.
 */
namespace FENDANIA.Models
{
    public class Category
    {
        public int CategoryId { get; set; }

        public string Name { get; set; }

        public string Thumbnail { get; set; }

        public bool Selected { get; set; }

        public string ActiviyName { get; set; }
        /// <summary>
        /// Returns only Name, so formatting the object as text shows the category name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
