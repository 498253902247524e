/*
 * Mutable data holder for one values entry: title with its theme string, text and image.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ValuesItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string TitleTheme { get; set; }
        public string Text { get; set; }
        public ImageViewModel Image { get; set; }
        /// <summary>
        /// False by default.
        /// </summary>
        public bool HideWatermark { get; set; }
    }
}
