/*
 * One about-us teaser card with a title, Perex text, a responsive image and a URL.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.AboutUs
{
    public class AboutUsTeaserModel
    {
        public string Title { get; set; }
        public string Perex { get; set; }
        public ResponsiveImageModel Image { get; set; }
        public string Url { get; set; }
    }
}
