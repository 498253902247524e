/*
 * A gallery on the shared Base type holding a sequence of Image entries.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Images
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class ImageGallery : Base
    {
        public IEnumerable<Image> Images { get; set; }
    }
}
