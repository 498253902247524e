/*
 * Wraps the details of a page visit in a PageVisitEvent and publishes it on the event bus, so the
 * recording is left to whichever handler subscribes to that event type.
 */
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Activities;
using System;

namespace RalvaNix.Domain.Services.Activities
{
    public class ActivityService
    {
        private readonly IEventBus eventBus;

        public ActivityService(IEventBus eventBus)
        {
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        /// <summary>
        /// Leave nodeId out when the visit has no node; null is then carried into the event.
        /// </summary>
        public void PageVisit(string title, string url, string urlReferrer, string pageType, int? nodeId = null)
        {
            var @event = new PageVisitEvent(title, url, urlReferrer, pageType, nodeId);
            this.eventBus.Publish(@event);
        }
    }
}
