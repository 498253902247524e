// Stand-in for Kentico 12 (CMS.DocumentEngine): a page (node + culture version + page type fields) of the in-memory page tree.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using CMS.Taxonomy;

namespace CMS.DocumentEngine
{
    /// <summary>
    /// A page keeps its node, culture version and page type values in one BaseInfo data row, and
    /// inserts, updates and deletes all go through PageStore. Parent, related pages and attachments
    /// run a new query through TreeProvider or AttachmentStore on each access and are not cached.
    /// </summary>
    public class TreeNode : BaseInfo
    {
        public const string OBJECT_TYPE = "cms.document";
        internal static readonly ObjectTypeInfo DocumentTypeInfo = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.Document", "DocumentID", "DocumentModifiedWhen", "DocumentGUID", null, "DocumentName", null, "NodeSiteID", "NodeParentID", null);

        public TreeNode(string className)
        {
            TypeInfo = DocumentTypeInfo;
            Data["ClassName"] = className;
        }

        public static TreeNode New(string className)
        {
            var type = ClassTypeRegistry.Find(className, typeof(TreeNode));
            return type != null ? (TreeNode)Activator.CreateInstance(type) : new TreeNode(className);
        }

        public static T New<T>() where T : TreeNode, new() => new T();

        public string ClassName => ValidationHelper.GetString(GetValue("ClassName"), "");
        public string NodeClassName => ClassName;
        public int NodeID { get => GetIntegerValue("NodeID", 0); set => SetValue("NodeID", value); }
        public Guid NodeGUID { get => GetGuidValue("NodeGUID", Guid.Empty); set => SetValue("NodeGUID", value); }
        public string NodeAliasPath { get => GetStringValue("NodeAliasPath", ""); set => SetValue("NodeAliasPath", value); }
        public string NodeAlias { get => GetStringValue("NodeAlias", ""); set => SetValue("NodeAlias", value); }
        public int NodeParentID { get => GetIntegerValue("NodeParentID", 0); set => SetValue("NodeParentID", value); }
        public int NodeLevel => GetIntegerValue("NodeLevel", 0);
        public int NodeOrder { get => GetIntegerValue("NodeOrder", 0); set => SetValue("NodeOrder", value); }
        public int NodeSiteID { get => GetIntegerValue("NodeSiteID", 0); set => SetValue("NodeSiteID", value); }
        public string NodeSiteName => SiteInfoProvider.GetSiteName(NodeSiteID);
        public int DocumentID { get => GetIntegerValue("DocumentID", 0); set => SetValue("DocumentID", value); }
        public Guid DocumentGUID { get => GetGuidValue("DocumentGUID", Guid.Empty); set => SetValue("DocumentGUID", value); }
        public string DocumentName { get => GetStringValue("DocumentName", ""); set => SetValue("DocumentName", value); }
        public string DocumentNamePath => GetStringValue("DocumentNamePath", "");
        public string DocumentCulture { get => GetStringValue("DocumentCulture", ""); set => SetValue("DocumentCulture", value); }
        public string DocumentUrlPath { get => GetStringValue("DocumentUrlPath", ""); set => SetValue("DocumentUrlPath", value); }
        public string DocumentPageTitle { get => GetStringValue("DocumentPageTitle", ""); set => SetValue("DocumentPageTitle", value); }
        public string DocumentPageDescription { get => GetStringValue("DocumentPageDescription", ""); set => SetValue("DocumentPageDescription", value); }
        public string DocumentPageKeyWords { get => GetStringValue("DocumentPageKeyWords", ""); set => SetValue("DocumentPageKeyWords", value); }
        public string DocumentTags { get => GetStringValue("DocumentTags", ""); set => SetValue("DocumentTags", value); }
        public DateTime DocumentCreatedWhen { get => GetDateTimeValue("DocumentCreatedWhen", DateTimeHelper.ZERO_TIME); set => SetValue("DocumentCreatedWhen", value); }
        public DateTime DocumentModifiedWhen { get => GetDateTimeValue("DocumentModifiedWhen", DateTimeHelper.ZERO_TIME); set => SetValue("DocumentModifiedWhen", value); }
        public DateTime DocumentPublishFrom { get => GetDateTimeValue("DocumentPublishFrom", DateTimeHelper.ZERO_TIME); set => SetValue("DocumentPublishFrom", value == DateTimeHelper.ZERO_TIME ? null : (object)value); }
        public DateTime DocumentPublishTo { get => GetDateTimeValue("DocumentPublishTo", DateTimeHelper.ZERO_TIME); set => SetValue("DocumentPublishTo", value == DateTimeHelper.ZERO_TIME ? null : (object)value); }
        public int DocumentCreatedByUserID { get => GetIntegerValue("DocumentCreatedByUserID", 0); set => SetValue("DocumentCreatedByUserID", value); }
        public string DocumentPageBuilderWidgets { get => GetStringValue("DocumentPageBuilderWidgets", null); set => SetValue("DocumentPageBuilderWidgets", value); }
        public string DocumentPageTemplateConfiguration { get => GetStringValue("DocumentPageTemplateConfiguration", null); set => SetValue("DocumentPageTemplateConfiguration", value); }
        public bool IsPublished => PageStore.IsPublished(Data);

        internal DataClassInfo DataClassInfo => DataClassInfoProvider.GetDataClassInfo(ClassName);

        public TreeNode Parent => NodeParentID == 0 ? null
            : new TreeProvider().SelectNodes().WhereEquals("NodeID", NodeParentID).Culture(DocumentCulture).CombineWithAnyCulture(true).FirstObject;

        public List<TagInfo> Tags => TagInfoProvider.GetTags(DocumentTags, NodeSiteID);

        public DocumentAttachment GetFieldDocumentAttachment(string fieldName)
        {
            var guid = GetGuidValue(fieldName, Guid.Empty);
            return guid == Guid.Empty ? null : AttachmentStore.Query().WhereEquals("AttachmentGUID", guid).FirstObject;
        }

        public IEnumerable<DocumentAttachment> GetFieldDocumentAttachments(string fieldName) => GroupedAttachments[fieldName];

        public GroupedAttachments GroupedAttachments => new GroupedAttachments(DocumentID);

        public IEnumerable<TreeNode> GetRelatedDocuments(string relationshipName)
        {
            return new TreeProvider().SelectNodes().Culture(DocumentCulture).CombineWithAnyCulture(true).InRelationWith(NodeGUID, relationshipName, RelationshipSideEnum.Left).ToList();
        }

        public virtual void Insert(TreeNode parent) => PageStore.Insert(this, parent);
        public override void Insert() => PageStore.Insert(this, null);
        public override void Update() => PageStore.Update(this);
        public override void Delete() => PageStore.Delete(this);
        protected override void SetObject() => Update();
        protected override void DeleteObject() => PageStore.Delete(this);
    }

    public class GroupedAttachments
    {
        private readonly int documentId;
        internal GroupedAttachments(int documentId) { this.documentId = documentId; }

        public IEnumerable<DocumentAttachment> this[string fieldName] =>
            AttachmentStore.Query().WhereEquals("AttachmentDocumentID", documentId).WhereEquals("AttachmentFieldName", fieldName).OrderBy("AttachmentOrder").ToList();
    }

    public class DocumentAttachment : AbstractInfo<DocumentAttachment>
    {
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, "cms.attachment", "CMS.Attachment", "AttachmentID", "AttachmentLastModified", "AttachmentGUID", null, "AttachmentName", "AttachmentBinary", "AttachmentSiteID", "AttachmentDocumentID", "cms.document");

        public DocumentAttachment() : base(TYPEINFO) { }

        public int AttachmentID { get => GetIntegerValue("AttachmentID", 0); set => SetValue("AttachmentID", value); }
        public Guid AttachmentGUID { get => GetGuidValue("AttachmentGUID", Guid.Empty); set => SetValue("AttachmentGUID", value); }
        public string AttachmentName { get => GetStringValue("AttachmentName", ""); set => SetValue("AttachmentName", value); }
        public string AttachmentTitle { get => GetStringValue("AttachmentTitle", ""); set => SetValue("AttachmentTitle", value); }
        public string AttachmentDescription { get => GetStringValue("AttachmentDescription", ""); set => SetValue("AttachmentDescription", value); }
        public string AttachmentExtension { get => GetStringValue("AttachmentExtension", Path.GetExtension(AttachmentName)); set => SetValue("AttachmentExtension", value); }
        public string AttachmentMimeType { get => GetStringValue("AttachmentMimeType", System.Web.MimeMapping.GetMimeMapping(AttachmentName)); set => SetValue("AttachmentMimeType", value); }
        public int AttachmentSize { get => GetIntegerValue("AttachmentSize", AttachmentBinary?.Length ?? 0); set => SetValue("AttachmentSize", value); }
        public int AttachmentImageWidth { get => GetIntegerValue("AttachmentImageWidth", 0); set => SetValue("AttachmentImageWidth", value); }
        public int AttachmentImageHeight { get => GetIntegerValue("AttachmentImageHeight", 0); set => SetValue("AttachmentImageHeight", value); }
        public int AttachmentOrder { get => GetIntegerValue("AttachmentOrder", 0); set => SetValue("AttachmentOrder", value); }
        public int AttachmentDocumentID { get => GetIntegerValue("AttachmentDocumentID", 0); set => SetValue("AttachmentDocumentID", value); }
        public int AttachmentSiteID { get => GetIntegerValue("AttachmentSiteID", 0); set => SetValue("AttachmentSiteID", value); }
        public byte[] AttachmentBinary => GetValue("AttachmentBinary") as byte[] ?? StandInData.ReadBinary(GetStringValue("BinaryFile", null));
    }

    internal static class AttachmentStore
    {
        public static ObjectQuery<DocumentAttachment> Query() => new ObjectQuery<DocumentAttachment>("CMS.Attachment", () => new DocumentAttachment());
    }

    public class PageInfo
    {
        private readonly DataRow row;

        public PageInfo(DataRow row) { this.row = row; }

        private object Get(string column) => row.Table.Columns.Contains(column) ? row[column] : null;

        public int NodeID => ValidationHelper.GetInteger(Get("NodeID"), 0);
        public Guid NodeGUID => ValidationHelper.GetGuid(Get("NodeGUID"), Guid.Empty);
        public int NodeParentID => ValidationHelper.GetInteger(Get("NodeParentID"), 0);
        public int NodeSiteID => ValidationHelper.GetInteger(Get("NodeSiteID"), 0);
        public string SiteName => SiteInfoProvider.GetSiteName(NodeSiteID);
        public int NodeLevel => ValidationHelper.GetInteger(Get("NodeLevel"), 0);
        public int NodeOrder => ValidationHelper.GetInteger(Get("NodeOrder"), 0);
        public string NodeAlias => ValidationHelper.GetString(Get("NodeAlias"), "");
        public string NodeAliasPath => ValidationHelper.GetString(Get("NodeAliasPath"), "");
        public string ClassName => ValidationHelper.GetString(Get("ClassName"), "");
        public int DocumentID => ValidationHelper.GetInteger(Get("DocumentID"), 0);
        public string DocumentName => ValidationHelper.GetString(Get("DocumentName"), "");
        public string DocumentNamePath => ValidationHelper.GetString(Get("DocumentNamePath"), "");
        public string DocumentCulture => ValidationHelper.GetString(Get("DocumentCulture"), "");
        public string DocumentUrlPath => ValidationHelper.GetString(Get("DocumentUrlPath"), "");
        public string DocumentPageTitle => ValidationHelper.GetString(Get("DocumentPageTitle"), "");
        public string DocumentPageDescription => ValidationHelper.GetString(Get("DocumentPageDescription"), "");
    }

    public static class PageInfoCacheHelper
    {
        public static string[] GetDependencyCacheKeys(PageInfo pageInfo)
        {
            var site = (pageInfo.SiteName ?? "").ToLowerInvariant();
            return new[] { "documentid|" + pageInfo.DocumentID, "nodeid|" + pageInfo.NodeID, "node|" + site + "|" + pageInfo.NodeAliasPath.ToLowerInvariant() };
        }

        public static int CacheMinutes(string siteName) => CacheHelper.CacheMinutes(siteName);
    }

    public static class TreePathUtils
    {
        public static string GetSafeNodeAlias(string nodeAlias, string siteName)
        {
            return TextHelper.LimitLength(URLHelper.GetSafeUrlPart(nodeAlias, siteName), 50, "");
        }
    }

    public static class DocumentURLProvider
    {
        /// <summary>
        /// This stub builds the URL only from urlPath, or aliasPath when urlPath is empty, plus the
        /// given extension; siteName and documentCulture are ignored and a null extension adds
        /// none, whereas Kentico takes these from the site's URL settings.
        /// </summary>
        public static string GetUrl(string aliasPath, string urlPath = null, string siteName = null, string urlExtensions = null, string documentCulture = null)
        {
            return "~" + (string.IsNullOrEmpty(urlPath) ? aliasPath : urlPath) + (urlExtensions ?? "");
        }
    }
}
