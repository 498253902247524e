/*
 * Tips section with its own description and a List of Tip entries.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Tips
{
    public class TipsSection : Base
    {
        public string Description { get; set; }

        public List<Tip> Items { get; set; }
    }
}
