/*
 * An integration event for one page visit, carrying the title, URL, referrer and page type, plus
 * an optional node id, all set through the constructor.
 */
using Jalvetix.EventBus;

namespace RalvaNix.Domain.Activities
{
    public class PageVisitEvent : IntegrationEvent
    {
        public PageVisitEvent(string title, string url, string urlReferrer, string pageType, int? nodeId = default)
        {
            Title = title;
            Url = url;
            UrlReferrer = urlReferrer;
            PageType = pageType;
            NodeId = nodeId;
        }

        public string Title { get; set; }

        public string Url { get; set; }

        public string UrlReferrer { get; set; }

        public string PageType { get; set; }

        /// <summary>
        /// Null when the constructor was called without a node id.
        /// </summary>
        public int? NodeId { get; set; }
    }
}
