/*
 * Holds top-level navigation items; each item can nest its own children.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Navigation : Base
    {
        public IEnumerable<NavigationItem> Items { get; set; }
    }
}
