// Stand-in for Kentico 12 (CMS.DocumentEngine): page writes into the in-memory tree, the document events they raise and
// the cache keys they touch.
using System;
using System.Collections.Generic;
using System.Linq;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.Membership;
using CMS.SiteProvider;

namespace CMS.DocumentEngine
{
    internal static class PageStore
    {
        public static bool IsPublished(IDictionary<string, object> row)
        {
            object v;
            var now = DateTime.Now;
            if (!ValidationHelper.GetBoolean(row.TryGetValue("DocumentCanBePublished", out v) ? v : null, true)) return false;
            if (ValidationHelper.GetBoolean(row.TryGetValue("DocumentIsArchived", out v) ? v : null, false)) return false;
            var from = ValidationHelper.GetDateTime(row.TryGetValue("DocumentPublishFrom", out v) ? v : null, DateTime.MinValue);
            var to = ValidationHelper.GetDateTime(row.TryGetValue("DocumentPublishTo", out v) ? v : null, DateTime.MaxValue);
            return from <= now && to >= now;
        }

        private static bool IsNodeColumn(string column) => column.StartsWith("Node", StringComparison.OrdinalIgnoreCase) || string.Equals(column, "ClassName", StringComparison.OrdinalIgnoreCase);

        private static PageNode Find(int nodeId) => StandInData.Nodes.FirstOrDefault(n => (int)n.Node["NodeID"] == nodeId);

        public static void Insert(TreeNode node, TreeNode parent)
        {
            StandInData.EnsureLoaded();
            var args = new DocumentEventArgs { Node = node, TargetParentNodeID = parent?.NodeID ?? node.NodeParentID };
            var existing = node.NodeID > 0 ? Find(node.NodeID) : null;
            (existing != null ? DocumentEvents.InsertNewCulture : DocumentEvents.Insert).RaiseBefore(null, args);
            lock (StandInData.Sync)
            {
                var page = existing;
                if (page == null)
                {
                    var parentNode = Find(parent?.NodeID ?? node.NodeParentID) ?? throw new InvalidOperationException("The parent page does not exist.");
                    var p = parentNode.Node;
                    page = new PageNode();
                    // The alias is only made safe here, not unique among the parent's children,
                    // whereas Kentico keeps a page's alias path unique.
                    var alias = TreePathUtils.GetSafeNodeAlias(string.IsNullOrEmpty(node.NodeAlias) ? node.DocumentName : node.NodeAlias, null);
                    // NodeID, and DocumentID below, are one more than the highest ID in the
                    // in-memory list, whereas Kentico gets them from the database on insert.
                    node.SetValue("NodeID", StandInData.Nodes.Max(n => (int)n.Node["NodeID"]) + 1);
                    if (node.NodeGUID == Guid.Empty) node.NodeGUID = Guid.NewGuid();
                    node.SetValue("NodeParentID", p["NodeID"]);
                    node.SetValue("NodeSiteID", p["NodeSiteID"]);
                    node.SetValue("NodeSiteName", p["NodeSiteName"]);
                    node.SetValue("NodeAlias", alias);
                    node.SetValue("NodeAliasPath", ((string)p["NodeAliasPath"]).TrimEnd('/') + "/" + alias);
                    node.SetValue("NodeLevel", (int)p["NodeLevel"] + 1);
                    if (node.NodeOrder == 0) node.SetValue("NodeOrder", StandInData.Nodes.Where(n => Equals(n.Node["NodeParentID"], p["NodeID"])).Select(n => ValidationHelper.GetInteger(n.Node["NodeOrder"], 0)).DefaultIfEmpty(0).Max() + 1);
                    if (string.IsNullOrEmpty(node.DocumentCulture)) node.DocumentCulture = parent?.DocumentCulture ?? CultureHelper.GetDefaultCultureCode((string)p["NodeSiteName"]);
                    StandInData.Nodes.Add(page);
                }
                node.SetValue("DocumentID", StandInData.Nodes.SelectMany(n => n.Documents.Values).Select(d => (int)d["DocumentID"]).DefaultIfEmpty(0).Max() + 1);
                if (node.DocumentGUID == Guid.Empty) node.DocumentGUID = Guid.NewGuid();
                node.SetValue("DocumentNodeID", node.NodeID);
                if (node.DocumentCreatedWhen == DateTime.MinValue) node.DocumentCreatedWhen = DateTime.Now;
                if (node.GetValue("DocumentCanBePublished") == null) node.SetValue("DocumentCanBePublished", true);
                Write(page, node);
            }
            Touch(node);
            (existing != null ? DocumentEvents.InsertNewCulture : DocumentEvents.Insert).RaiseAfter(null, args);
        }

        public static void Update(TreeNode node)
        {
            var args = new DocumentEventArgs { Node = node };
            DocumentEvents.Update.RaiseBefore(null, args);
            lock (StandInData.Sync)
            {
                var page = Find(node.NodeID) ?? throw new InvalidOperationException("The page does not exist.");
                var orderChanged = !Equals(page.Node["NodeOrder"], node.GetValue("NodeOrder"));
                Write(page, node);
                if (orderChanged) DocumentEvents.ChangeOrder.RaiseAfter(null, new DocumentChangeOrderEventArgs { Node = node });
            }
            Touch(node);
            DocumentEvents.Update.RaiseAfter(null, args);
        }

        public static void Delete(TreeNode node)
        {
            var args = new DocumentEventArgs { Node = node };
            DocumentEvents.Delete.RaiseBefore(null, args);
            lock (StandInData.Sync)
            {
                var page = Find(node.NodeID);
                if (page != null)
                {
                    // Only this culture version goes, and the node with it once no cultures
                    // remain. Child pages stay in the list, whereas Kentico deletes a page's child
                    // pages along with the page.
                    page.Documents.Remove(node.DocumentCulture);
                    if (page.Documents.Count == 0) StandInData.Nodes.Remove(page);
                }
            }
            Touch(node);
            DocumentEvents.Delete.RaiseAfter(null, args);
        }

        private static void Write(PageNode page, TreeNode node)
        {
            node.SetValue("DocumentModifiedWhen", DateTime.Now);
            var doc = StandInData.NewRow();
            foreach (var kv in node.Data)
            {
                if (IsNodeColumn(kv.Key)) page.Node[kv.Key] = kv.Value;
                else doc[kv.Key] = kv.Value;
            }
            page.Documents[node.DocumentCulture] = doc;
        }

        public static void Touch(TreeNode node)
        {
            var site = (SiteInfoProvider.GetSiteName(node.NodeSiteID) ?? "").ToLowerInvariant();
            var path = node.NodeAliasPath.ToLowerInvariant();
            var parentPath = path.LastIndexOf('/') <= 0 ? "/" : path.Substring(0, path.LastIndexOf('/'));
            foreach (var key in new[] { $"nodes|{site}|{node.ClassName.ToLowerInvariant()}|all", $"node|{site}|{path}", $"node|{site}|{path}|childnodes",
                $"node|{site}|{parentPath}|childnodes", $"node|{site}|/|childnodes", $"documentid|{node.DocumentID}", $"documentid|{node.DocumentID}|attachments",
                $"nodeid|{node.NodeID}", $"nodeguid|{site}|{node.NodeGUID}", "cms.document|all" })
                CacheHelper.TouchKey(key);
        }
    }

    public class DocumentEventArgs : CMSEventArgs
    {
        public TreeNode Node { get; set; }
        public DocumentAttachment Attachment { get; set; }
        public int TargetParentNodeID { get; set; }
    }

    public class DocumentChangeOrderEventArgs : CMSEventArgs
    {
        public TreeNode Node { get; set; }
    }

    public class DocumentSecurityEventArgs : CMSEventArgs
    {
        public TreeNode Node { get; set; }
        public UserInfo User { get; set; }
        public AuthorizationResultEnum Result { get; set; } = AuthorizationResultEnum.Insignificant;
    }

    public static class DocumentEvents
    {
        public static AdvancedHandler<DocumentEventArgs> Insert { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentEventArgs> InsertNewCulture { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentEventArgs> Update { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentEventArgs> Delete { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentChangeOrderEventArgs> ChangeOrder { get; } = new AdvancedHandler<DocumentChangeOrderEventArgs>();
        public static AdvancedHandler<DocumentEventArgs> SaveAttachment { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentEventArgs> DeleteAttachment { get; } = new AdvancedHandler<DocumentEventArgs>();
        public static AdvancedHandler<DocumentSecurityEventArgs> CheckPermissions { get; } = new AdvancedHandler<DocumentSecurityEventArgs>();
    }

    public class CMSOutputAttachment
    {
        public DocumentAttachment Attachment { get; set; }
        public string SiteName { get; set; }
    }

    public class AttachmentSendFileEventArgs
    {
        public CMSOutputAttachment Attachment { get; set; }
        public string SiteName { get; set; }
        public bool IsLiveSite { get; set; }
        public bool IsMultipart { get; set; }
        public bool IsRangeRequest { get; set; }
    }

    public static class AttachmentHandlerEvents
    {
        public static SimpleHandler<CMSEventArgs<AttachmentSendFileEventArgs>> SendFile { get; } = new SimpleHandler<CMSEventArgs<AttachmentSendFileEventArgs>>();
    }
}
