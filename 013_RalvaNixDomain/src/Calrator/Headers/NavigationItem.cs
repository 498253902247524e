/*
 * A navigation entry with Url and Target whose Children are further NavigationItem entries, so
 * menus can nest to any depth.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class NavigationItem : Base
    {
        public string Url { get; set; }
        public string Target { get; set; }
        public IEnumerable<NavigationItem> Children { get; set; }
    }
}
