/*
 * Describes one image by its alt text, a normal source, a high-resolution source and a set of
 * sized sources.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Images
{
    public class ImageModel
    {
        public string Alt { get; set; }

        public string Src { get; set; }

        public string SrcHiRes { get; set; }

        public IEnumerable<ImageSourceModel> SrcSet { get; set; }
    }
}
