/*
 * Holds a baking technology record: an integer id, a Guid and a display title.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class BakingTechnology
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public String Title { get; set; }
    }
}
