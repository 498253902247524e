/*
 * Flags block model that adds one text field to Base.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Flags : Base
    {
        public string Text { get; set; }
    }
}
