/*
 * A Base item plus its own ParentNodeId, text, icon string and GUID-referenced image.
 */
using System;

namespace RalvaNix.Domain.Usps
{
    public class UspItem : Base
    {
        public Int32 ParentNodeId { get; set; }
        public String Text { get; set; }
        public String Icon { get; set; }
        public Guid Image { get; set; }
    }
}
