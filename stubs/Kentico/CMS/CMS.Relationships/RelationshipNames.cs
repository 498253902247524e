// Stand-in for Kentico 12 (CMS.Relationships): relationship names (CMS.RelationshipName) and their sites (CMS.RelationshipNameSite).
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.Relationships
{
    public class RelationshipNameInfo : AbstractInfo<RelationshipNameInfo>
    {
        public const string OBJECT_TYPE = "cms.relationshipname";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RelationshipNameInfoProvider), OBJECT_TYPE, "CMS.RelationshipName", "RelationshipNameId", null, "RelationshipGUID", "RelationshipName", "RelationshipDisplayName", null, null, null, null);

        public RelationshipNameInfo() : base(TYPEINFO) { }

        public int RelationshipNameId { get => GetIntegerValue("RelationshipNameId", 0); set => SetValue("RelationshipNameId", value); }
        public string RelationshipName { get => GetStringValue("RelationshipName", ""); set => SetValue("RelationshipName", value); }
        public string RelationshipDisplayName { get => GetStringValue("RelationshipDisplayName", ""); set => SetValue("RelationshipDisplayName", value); }
        public bool RelationshipNameIsAdHoc { get => GetBooleanValue("RelationshipNameIsAdHoc", false); set => SetValue("RelationshipNameIsAdHoc", value); }
    }

    public class RelationshipNameInfoProvider : AbstractInfoProvider<RelationshipNameInfo, RelationshipNameInfoProvider>
    {
        public RelationshipNameInfoProvider() : base(RelationshipNameInfo.TYPEINFO) { }

        public static ObjectQuery<RelationshipNameInfo> GetRelationshipNames() => ProviderObject.GetObjectQuery();

        public static RelationshipNameInfo GetRelationshipNameInfo(string relationshipName) => ProviderObject.GetInfoByCodeName(relationshipName);

        public static RelationshipNameInfo GetRelationshipNameInfo(int relationshipNameId) => ProviderObject.GetInfoById(relationshipNameId);

        public static void SetRelationshipNameInfo(RelationshipNameInfo info) => ProviderObject.SetInfo(info);
    }

    public static class RelationshipNameSiteInfoProvider
    {
        public static void AddRelationshipNameToSite(int relationshipNameId, int siteId)
        {
            lock (StandInData.Sync)
            {
                var rows = StandInData.Table("CMS.RelationshipNameSite");
                // The binding row goes straight into the stub's table, so an existing name and
                // site pair is left as it is and no RelationshipNameSiteInfo object or its events
                // take part, unlike Kentico, which creates and saves such an info object.
                if (rows.Exists(r => ValidationHelper.GetInteger(r["RelationshipNameID"], 0) == relationshipNameId && ValidationHelper.GetInteger(r["SiteID"], 0) == siteId)) return;
                var row = StandInData.NewRow();
                row["RelationshipNameID"] = relationshipNameId;
                row["SiteID"] = siteId;
                rows.Add(row);
            }
        }
    }
}
