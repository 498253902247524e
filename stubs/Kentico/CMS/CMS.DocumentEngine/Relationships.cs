// Stand-in for Kentico 12 (CMS.DocumentEngine): relationships between pages, rows of CMS.Relationship.
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine
{
    public class RelationshipInfo : AbstractInfo<RelationshipInfo>
    {
        public const string OBJECT_TYPE = "cms.relationship";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(RelationshipInfoProvider), OBJECT_TYPE, "CMS.Relationship", "RelationshipID", null, null, null, null, null, null, "LeftNodeId", "cms.node");

        public RelationshipInfo() : base(TYPEINFO) { }

        public int RelationshipID { get => GetIntegerValue("RelationshipID", 0); set => SetValue("RelationshipID", value); }
        public int LeftNodeId { get => GetIntegerValue("LeftNodeId", 0); set => SetValue("LeftNodeId", value); }
        public int RightNodeId { get => GetIntegerValue("RightNodeId", 0); set => SetValue("RightNodeId", value); }
        public int RelationshipNameId { get => GetIntegerValue("RelationshipNameId", 0); set => SetValue("RelationshipNameId", value); }
        public int RelationshipOrder { get => GetIntegerValue("RelationshipOrder", 0); set => SetValue("RelationshipOrder", value); }
        public bool RelationshipIsAdHoc { get => GetBooleanValue("RelationshipIsAdHoc", false); set => SetValue("RelationshipIsAdHoc", value); }
    }

    public class RelationshipInfoProvider : AbstractInfoProvider<RelationshipInfo, RelationshipInfoProvider>
    {
        public RelationshipInfoProvider() : base(RelationshipInfo.TYPEINFO) { }

        public static ObjectQuery<RelationshipInfo> GetRelationships() => ProviderObject.GetObjectQuery();

        public static RelationshipInfo GetRelationshipInfo(int leftNodeId, int rightNodeId, int relationshipNameId)
        {
            return GetRelationships().WhereEquals("LeftNodeId", leftNodeId).WhereEquals("RightNodeId", rightNodeId).WhereEquals("RelationshipNameId", relationshipNameId).FirstObject;
        }

        public static void SetRelationshipInfo(RelationshipInfo info)
        {
            ProviderObject.SetInfo(info);
            Touch(info);
        }

        public static void DeleteRelationshipInfo(RelationshipInfo info)
        {
            ProviderObject.DeleteInfo(info);
            Touch(info);
        }

        public static void RemoveRelationship(int leftNodeId, int rightNodeId, int relationshipNameId)
        {
            var info = GetRelationshipInfo(leftNodeId, rightNodeId, relationshipNameId);
            if (info != null) DeleteRelationshipInfo(info);
        }

        private static void Touch(RelationshipInfo info)
        {
            CacheHelper.TouchKey($"nodeid|{info.LeftNodeId}|relationships");
            CacheHelper.TouchKey($"nodeid|{info.RightNodeId}|relationships");
        }
    }
}
