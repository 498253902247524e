/*
 * Holds only a segment page's name.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class SegmentPage
    {
        public String SegmentName { get; set; }
    }
}
