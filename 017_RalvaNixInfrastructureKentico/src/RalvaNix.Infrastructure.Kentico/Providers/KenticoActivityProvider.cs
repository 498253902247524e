/*
 * Logs page-visit activities by building a PageVisitActivityInitializer from the caller's values
 * and passing it, together with the current HTTP request, to the activity log service resolved
 * once in the constructor.
 */
using CMS.Activities;
using CMS.Core;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Providers;
using System.Web;

namespace RalvaNix.Infrastructure.Kentico.Providers {
    public class KenticoActivityProvider : IActivityProvider {
        private readonly IActivityLogService activityLogService;

        public KenticoActivityProvider() {
            activityLogService = Service.Resolve<IActivityLogService>();
        }

        public void LogPageVisit(string title, string url = null, string urlReferrer = null, string value = null, int? nodeId = null) {
            var initializer = new PageVisitActivityInitializer(title, url, urlReferrer, value, nodeId);
            activityLogService.Log(initializer, GetCurrentRequest(), true);
        }

        /// <summary>
        /// Virtual, so a subclass can supply a request other than the current HTTP context's.
        /// </summary>
        protected virtual HttpRequestBase GetCurrentRequest() => CMSHttpContext.Current.Request;
    }
}
