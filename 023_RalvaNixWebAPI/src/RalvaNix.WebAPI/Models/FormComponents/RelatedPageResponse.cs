/*
 * Response carrying a list of related-page descriptions.
 */
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.FormComponents
{
    public class RelatedPageResponse
    {
        public List<RelatedPageInfo> RelatedPages { get; set; }
    }
}
