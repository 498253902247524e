/*
 * One page action, made of a Guid id, an icon, a URL with its target, a label, a size and optional
 * analytics data.
 */
using System;

namespace Zalrenex.Web.Models.General
{
    public class PageActionViewModel
    {
        public Guid Id { get; set; }

        public string Icon { get; set; }

        public string Url { get; set; }

        public string Target { get; set; }

        public string Label { get; set; }

        public string Size { get; set; }

        public PageActionAnalyticsViewModel Analytics { get; set; }
    }
}
