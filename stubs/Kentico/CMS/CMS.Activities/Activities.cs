// Stand-in for Kentico 12 (CMS.Activities): activities of the current contact (table OM.Activity), logged through
// IActivityLogService when online marketing, the initializer's settings key and the visitor's cookie level allow it.
// The log service raises ActivityEvents.ActivityProcessedInLogService and then stores the activity as a bulk insert,
// without object events. Activity type names for titles come from objects/OM.ActivityType.json [{ActivityTypeName, ActivityTypeDisplayName}].
// The module also answers the named query Zalrenex.Interaction.GenerateCampaignInteractions from the activities: the contacts' UTM
// tracking items (zalrenex.UTMTracking) created between @StartDate and @EndDate and not yet synchronized, each with the count of
// the contact's page visits on the site from the item on (VisitedPages) and the culture of the first of them (else the site's default).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using CMS.Base;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.Localization;
using CMS.SiteProvider;

[assembly: CMS.RegisterModule(typeof(CMS.Activities.ActivitiesModule))]

namespace CMS.Activities
{
    public interface IActivityInfo
    {
        int ActivityID { get; set; }
        string ActivityType { get; set; }
        string ActivityTitle { get; set; }
        string ActivityValue { get; set; }
        string ActivityURL { get; set; }
        string ActivityURLReferrer { get; set; }
        string ActivityCulture { get; set; }
        int ActivityNodeID { get; set; }
        int ActivitySiteID { get; set; }
        int ActivityContactID { get; set; }
        DateTime ActivityCreated { get; set; }
    }

    public class ActivityInfo : AbstractInfo<ActivityInfo>, IActivityInfo
    {
        public const string OBJECT_TYPE = "om.activity";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "OM.Activity", "ActivityID", null, null, null, "ActivityTitle", null, "ActivitySiteID", null, null);

        public ActivityInfo() : base(TYPEINFO) { }

        public int ActivityID { get => GetIntegerValue("ActivityID", 0); set => SetValue("ActivityID", value); }
        public string ActivityType { get => GetStringValue("ActivityType", ""); set => SetValue("ActivityType", value); }
        public string ActivityTitle { get => GetStringValue("ActivityTitle", ""); set => SetValue("ActivityTitle", value); }
        public string ActivityValue { get => GetStringValue("ActivityValue", ""); set => SetValue("ActivityValue", value); }
        public string ActivityURL { get => GetStringValue("ActivityURL", ""); set => SetValue("ActivityURL", value); }
        public string ActivityURLReferrer { get => GetStringValue("ActivityURLReferrer", ""); set => SetValue("ActivityURLReferrer", value); }
        public string ActivityCulture { get => GetStringValue("ActivityCulture", ""); set => SetValue("ActivityCulture", value); }
        public int ActivityNodeID { get => GetIntegerValue("ActivityNodeID", 0); set => SetValue("ActivityNodeID", value); }
        public int ActivitySiteID { get => GetIntegerValue("ActivitySiteID", 0); set => SetValue("ActivitySiteID", value); }
        public int ActivityContactID { get => GetIntegerValue("ActivityContactID", 0); set => SetValue("ActivityContactID", value); }
        public DateTime ActivityCreated { get => GetDateTimeValue("ActivityCreated", DateTimeHelper.ZERO_TIME); set => SetValue("ActivityCreated", value); }
    }

    public interface IActivityInitializer
    {
        string ActivityType { get; }
        string SettingsKeyName { get; }
        void Initialize(IActivityInfo activity);
    }

    public class ActivityTitleBuilder
    {
        public string CreateTitle(string activityType, string title)
        {
            StandInData.EnsureLoaded();
            object name = null;
            lock (StandInData.Sync)
                StandInData.Table("OM.ActivityType").FirstOrDefault(r => string.Equals(r.TryGetValue("ActivityTypeName", out var n) ? n as string : null, activityType, StringComparison.OrdinalIgnoreCase))?.TryGetValue("ActivityTypeDisplayName", out name);
            return TextHelper.LimitLength($"{ValidationHelper.GetString(name, activityType)} '{title}'", 250);
        }
    }

    public interface IActivityLogService
    {
        void Log(IActivityInitializer activityInitializer, HttpRequestBase currentRequest, bool loggingDisabledInAdministration = true);
    }

    public static class ActivityEvents
    {
        public static SimpleHandler<CMSEventArgs<IActivityInfo>> ActivityProcessedInLogService { get; } = new SimpleHandler<CMSEventArgs<IActivityInfo>>();
    }

    internal class ActivityLogService : IActivityLogService
    {
        /// <summary>
        /// This stub checks only the current site, the settings key and the current contact, and it
        /// ignores loggingDisabledInAdministration. Kentico also skips logging for administration
        /// requests when that argument is true.
        /// </summary>
        public void Log(IActivityInitializer activityInitializer, HttpRequestBase currentRequest, bool loggingDisabledInAdministration = true)
        {
            var site = SiteContext.CurrentSite;
            if (site == null || activityInitializer == null) return;
            if (!string.IsNullOrEmpty(activityInitializer.SettingsKeyName) && !SettingsKeyInfoProvider.GetBoolValue(activityInitializer.SettingsKeyName, site.SiteName)) return;
            var contact = ContactManagementContext.GetCurrentContact();
            if (contact == null) return;
            var activity = new ActivityInfo
            {
                ActivityType = activityInitializer.ActivityType,
                ActivitySiteID = site.SiteID,
                ActivityContactID = contact.ContactID,
                ActivityCreated = DateTime.Now,
                ActivityURL = currentRequest?.Url?.ToString(),
                ActivityURLReferrer = currentRequest?.UrlReferrer?.ToString(),
                ActivityCulture = LocalizationContext.CurrentCulture?.CultureCode,
            };
            activityInitializer.Initialize(activity);
            var e = ActivityEvents.ActivityProcessedInLogService.StartEvent(new CMSEventArgs<IActivityInfo> { Parameter = activity });
            if (e.Cancelled) return;
            // The activity is written at once and gets its ActivityID before Log returns. Kentico
            // queues logged activities in memory and writes them later in batches.
            lock (StandInData.Sync)
            {
                var table = StandInData.Table(ActivityInfo.TYPEINFO.ObjectClassName);
                activity.ActivityID = StandInData.NextId(table, "ActivityID");
                table.Add(StandInData.NewRow(activity.Data));
            }
        }
    }

    internal class ActivitiesModule : CMS.DataEngine.Module
    {
        private static readonly string[] CampaignColumns = { "ItemID", "ItemCreatedWhen", "ContactID", "Culture", "UTMChannel", "UTMMedium", "UTMContent", "UTMContentRange", "UTMFormat", "VisitedPages", "CountryCode" };

        public ActivitiesModule() : base("CMS.Activities") { }

        protected override void OnInit() => QueryInfoProvider.SetQueryHandler("Zalrenex.Interaction.GenerateCampaignInteractions", CampaignInteractions);

        private static DataSet CampaignInteractions(QueryDataParameters parameters, QueryMacros macros)
        {
            DateTime start = ValidationHelper.GetDateTime(parameters["StartDate"], DateTime.MinValue), end = ValidationHelper.GetDateTime(parameters["EndDate"], DateTime.MaxValue);
            List<Dictionary<string, object>> items, visits;
            lock (StandInData.Sync)
            {
                items = StandInData.Table("zalrenex.UTMTracking").Select(StandInData.NewRow).ToList();
                visits = StandInData.Table(ActivityInfo.TYPEINFO.ObjectClassName).Where(a => Value(a, "ActivityType") as string == "pagevisit").ToList();
            }
            var rows = new List<IDictionary<string, object>>();
            foreach (var item in items)
            {
                var created = ValidationHelper.GetDateTime(Value(item, "ItemCreatedWhen"), DateTime.MinValue);
                var contactId = ValidationHelper.GetInteger(Value(item, "ContactID"), 0);
                if (created < start || created > end || contactId <= 0 || ValidationHelper.GetBoolean(Value(item, "CampaignSynchronized"), false)) continue;
                var site = SiteInfoProvider.GetSiteInfo(ValidationHelper.GetString(Value(item, "SiteCodeName"), ""));
                var own = visits.Where(a => ValidationHelper.GetInteger(Value(a, "ActivityContactID"), 0) == contactId && (site == null || ValidationHelper.GetInteger(Value(a, "ActivitySiteID"), 0) == site.SiteID))
                    .Select(a => new { When = ValidationHelper.GetDateTime(Value(a, "ActivityCreated"), DateTime.MinValue), Culture = Value(a, "ActivityCulture") as string })
                    .Where(a => a.When >= created && a.When <= end).OrderBy(a => a.When).ToList();
                var row = StandInData.NewRow();
                foreach (var c in CampaignColumns) row[c] = Value(item, c);
                row["ItemCreatedWhen"] = created;
                row["ContactID"] = contactId;
                row["VisitedPages"] = own.Count;
                row["Culture"] = own.Select(a => a.Culture).FirstOrDefault(c => !string.IsNullOrEmpty(c)) ?? site?.SiteDefaultCulture ?? LocalizationContext.CurrentCulture?.CultureCode;
                rows.Add(row);
            }
            return StandInData.ToDataSet(rows, CampaignColumns);
        }

        private static object Value(IDictionary<string, object> row, string column) => row.TryGetValue(column, out var v) ? v : null;
    }
}
