/*
 * A header link that forms a tree: Children has no setter and starts as an empty list, so callers
 * add to it, and Parent is set separately.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class HeaderLink : Base
    {
        public string Url { get; set; }
        public string Target { get; set; }

        public HeaderLink Parent { get; set; }
        public List<HeaderLink> Children { get; } = new List<HeaderLink>();
    }
}
