/*
 * Holds a menu entry's id, name and image.
 */
namespace FENDANIA.Models
{
    public class MenuItem
    {
        public int MenuItemId { get; set; }

        public string MenuItemName { get; set; }

        public string MenuItemImage { get; set; }
    }
}
