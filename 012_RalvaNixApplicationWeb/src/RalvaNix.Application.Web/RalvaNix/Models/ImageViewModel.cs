/*
 * An image with alt text, normal and high-resolution sources, and a SrcSet list of
 * ImageSourceViewModel entries.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ImageViewModel
    {
        public string Alt { get; set; }
        public string Src { get; set; }
        public string SrcHiRes { get; set; }
        public List<ImageSourceViewModel> SrcSet { get; set; }
    }
}
