/*
 * Carousel content: a titled List of slides, each with a title, text, URL, plain image and Video
 * string, plus a string-keyed localization map.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Carousels
{
    public class CarouselItemModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public ImageModel Image { get; set; }
        public string Video { get; set; }
    }

    public class CarouselModel
    {
        public string Title { get; set; }
        public List<CarouselItemModel> Slides { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
}
