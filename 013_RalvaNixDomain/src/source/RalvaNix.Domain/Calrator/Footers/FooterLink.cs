/*
 * Calrator footer link that can form a tree through Parent and Children.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Footers
{
    public class FooterLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public FooterLink Parent { get; set; }

        /// <summary>
        /// Children is get-only and starts as an empty list, so it is filled, never replaced.
        /// Adding a child does not set that child's Parent, so callers must set both sides.
        /// </summary>
        public List<FooterLink> Children { get; } = new List<FooterLink>();
    }
}
