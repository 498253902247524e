/*
 * Receives page-visit events from the event bus and passes each one's title, URL, referrer, page
 * type and node id to the activity provider, which does the recording.
 */
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Activities;
using System;
using System.Threading.Tasks;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Domain.Services.Activities
{
    public class ActivityEventHandler : IIntegrationEventHandler<PageVisitEvent>
    {
        private readonly IActivityProvider activityProvider;

        public ActivityEventHandler(IActivityProvider activityProvider)
        {
            this.activityProvider = activityProvider ?? throw new ArgumentNullException(nameof(activityProvider));
        }

        public Task Handle(PageVisitEvent @event)
        {
            // The event's fields are read straight after this check, so it has to come before the
            // provider call.
            Guard.Null(() => @event);

            this.activityProvider.LogPageVisit(@event.Title, @event.Url, @event.UrlReferrer, @event.PageType, @event.NodeId);
            // The provider call is made synchronously, so an already-completed task is returned.
            return Task.CompletedTask;
        }
    }
}
