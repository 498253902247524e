/*
 * Section with two gradient color strings and three image layers referenced by Guid: front, back
 * and name.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class FallingNameSection : Base
    {
        public string GradientStartColor { get; set; }

        public string GradientEndColor { get; set; }

        public Guid FrontLayer { get; set; }

        public Guid BackLayer { get; set; }

        public Guid NameLayer { get; set; }
    }
}
