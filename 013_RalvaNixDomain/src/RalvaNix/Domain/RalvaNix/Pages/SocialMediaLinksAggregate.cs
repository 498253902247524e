/*
 * Joins the social links container with its link items; either one may be null.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class SocialMediaLinksAggregate
    {
        public SocialMediaLinks SocialMediaLinks { get; set; }

        public List<SocialMediaLink> Items { get; set; }            
    }
}
