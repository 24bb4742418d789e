/*
 * Holds one selectable option with an id, text, an icon string and a Selected flag.
 */
namespace FENDANIA.Models
{
    public class OptionViewModel
    {
        public int OptionId { get; set; }
        public string OptionText { get; set; }
        public string Icon { get; set; }
        public bool Selected { get; set; }
    }
}
