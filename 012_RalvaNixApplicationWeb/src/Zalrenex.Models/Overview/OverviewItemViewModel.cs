/*
 * One card in the overview list, with image, title, perex, read-more text, tags, type and link;
 * OverviewMappingProfile maps the first page of these from the overview service's items.
 */
using RalvaNix.Application.Models.Images;
using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewItemViewModel
    {
        public string Id { get; set; }
        public ImageModel Image { get; set; }
        public string Title { get; set; }
        public string Perex { get; set; }
        public string ReadMore { get; set; } 
        public IEnumerable<PageTagViewModel> Tags { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
    }
}
