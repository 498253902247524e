/*
 * Image entry identified by a Guid, with a width, a page alias and a Sizes map of nested
 * ResizableImage entries keyed by string. An implicit conversion lets an instance stand wherever a
 * Guid is expected.
 */
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Components
{
    public class ResizableImage
    {
        public Guid Guid { get; set; }
        public int Width { get; set; }
        public string PageAlias { get; set; }
        public Dictionary<string, ResizableImage> Sizes { get; set; }

        /// <summary>
        /// The image is dereferenced without a null check, so converting a null instance throws
        /// NullReferenceException instead of yielding Guid.Empty.
        /// </summary>
        public static implicit operator Guid(ResizableImage image)
        {
            return image.Guid;
        }
    }
}
