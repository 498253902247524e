/*
 * One fact entry holding text and a Guid image reference.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FactsAndFiguresItem : Base
    {
        public string Text { get; set; }

        public System.Guid Image { get; set; }
    }
}
