/*
 * Describes one display screen with an image and text, whose colors default to a white background,
 * a black title and gray detail text.
 */
namespace FENDANIA.Models
{
    public class Screen
    {
        public string Image { get; set; }
        public string Title { get; set; }
        public string Detail { get; set; }
        public string BackgroundColor { get; set; } = "#ffffff";
        public string TitleColor { get; set; } = "#000000";
        public string DetailColor { get; set; } = "#666666";
        public bool GradientBackgroundColor { get; set; }
    }
}
