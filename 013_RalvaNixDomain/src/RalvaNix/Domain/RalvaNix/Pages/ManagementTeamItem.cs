/*
 * Management team entry with an image Guid and a link with title, address and target.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ManagementTeamItem : Base
    {
        public string LinkTitle { get; set; }        

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public Guid Image { get; set; }
    }
}
