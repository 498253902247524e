// Stand-in for Kentico 12 (CMS.DocumentEngine): page queries over the in-memory page tree (site, path, culture with
// fallback, published state, page types, nesting level, relationships), the tree provider and the document helper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.DocumentEngine
{
    /// <summary>
    /// Queries are answered from memory: Candidates copies the node list under StandInData.Sync and
    /// sorts it by level, order and ID. It filters each node by site, page type, path, nesting
    /// depth below the shallowest requested path, and relationship. It then yields one typed page
    /// for each culture version that SelectDocuments picks, after the published check.
    /// </summary>
    public enum PathTypeEnum { Explicit = 0, Children = 1, Section = 2, Single = 3 }

    public enum RelationshipSideEnum { Left = 0, Right = 1, Both = 2 }

    public abstract class DocumentQueryBase<TQuery, TObject> : DataQueryBase<TQuery, TObject>
        where TQuery : DocumentQueryBase<TQuery, TObject>
        where TObject : TreeNode
    {
        private readonly List<Tuple<string, PathTypeEnum>> paths = new List<Tuple<string, PathTypeEnum>>();
        private List<string> cultures;
        private bool combineWithDefaultCulture, combineWithAnyCulture, published;
        private object site;
        private int nestingLevel = -1;
        private Tuple<Guid, string, RelationshipSideEnum> relation;
        internal List<string> ClassNames;

        private TQuery This => (TQuery)this;

        internal override string TableName => "View_CMS_Tree_Joined";

        internal abstract TObject Create(string className);

        public TQuery Path(string path, PathTypeEnum type = PathTypeEnum.Explicit) { paths.Add(Tuple.Create(path, type)); return This; }
        public TQuery Culture(params string[] cultures) { this.cultures = cultures.Where(c => !string.IsNullOrEmpty(c)).ToList(); return This; }
        public TQuery AllCultures(bool allCultures = true) { if (allCultures) cultures = null; return This; }
        public TQuery CombineWithDefaultCulture(bool combine = true) { combineWithDefaultCulture = combine; return This; }
        public TQuery CombineWithAnyCulture(bool combine = true) { combineWithAnyCulture = combine; return This; }
        public TQuery OnSite(int siteId, bool includeGlobal = true) { site = siteId; return This; }
        public TQuery OnSite(string siteName, bool includeGlobal = true) { site = siteName; return This; }
        public TQuery Published(bool published = true) { this.published = published; return This; }
        /// <summary>
        /// PublishedVersion and LatestVersion do nothing in this stub, where each culture of a page
        /// has one stored row; in Kentico they choose between the published version and the newest,
        /// possibly unpublished, workflow version.
        /// </summary>
        public TQuery PublishedVersion(bool publishedVersion = true) => This;
        public TQuery LatestVersion(bool latestVersion = true) => This;
        /// <summary>
        /// Ignored in this stub, which returns the same merged row either way; in Kentico, a
        /// multi-type query without coupled columns returns only the shared page columns.
        /// </summary>
        public TQuery WithCoupledColumns(bool coupled = true) => This;
        public TQuery NestingLevel(int level) { nestingLevel = level; return This; }
        public TQuery InRelationWith(Guid nodeGuid, string relationshipName = null, RelationshipSideEnum side = RelationshipSideEnum.Both) { relation = Tuple.Create(nodeGuid, relationshipName, side); return This; }

        internal override IEnumerable<TObject> Candidates()
        {
            StandInData.EnsureLoaded();
            List<PageNode> nodes;
            lock (StandInData.Sync) nodes = StandInData.Nodes.ToList();
            var siteId = site is int id ? id : site is string name ? SiteInfoProvider.GetSiteID(name) : 0;
            HashSet<int> related = relation == null ? null : RelatedNodeIds(nodes);
            var minLevel = paths.Count == 0 ? 0 : paths.Min(p => PathLevel(p.Item1));
            foreach (var node in nodes.OrderBy(n => (int)n.Node["NodeLevel"]).ThenBy(n => ValidationHelper.GetInteger(n.Node["NodeOrder"], 0)).ThenBy(n => (int)n.Node["NodeID"]))
            {
                var n = node.Node;
                if (site != null && (int)n["NodeSiteID"] != siteId) continue;
                if (ClassNames != null && !ClassNames.Contains((string)n["ClassName"], StringComparer.OrdinalIgnoreCase)) continue;
                var path = (string)n["NodeAliasPath"];
                if (paths.Count > 0 && !paths.Any(p => PathMatches(path, p.Item1, p.Item2))) continue;
                if (nestingLevel > 0 && (int)n["NodeLevel"] - minLevel > nestingLevel) continue;
                if (related != null && !related.Contains((int)n["NodeID"])) continue;
                Dictionary<string, object>[] docs;
                lock (StandInData.Sync) docs = SelectDocuments(node, siteId).ToArray();
                foreach (var doc in docs)
                {
                    var row = node.Merged(doc);
                    if (published && !PageStore.IsPublished(row)) continue;
                    var o = Create((string)n["ClassName"]);
                    o.LoadData(row);
                    yield return o;
                }
            }
        }

        private IEnumerable<Dictionary<string, object>> SelectDocuments(PageNode node, int siteId)
        {
            if (cultures == null) return node.Documents.Values;
            var docs = cultures.Where(node.Documents.ContainsKey).Select(c => node.Documents[c]).ToList();
            if (docs.Count == 0 && combineWithDefaultCulture)
            {
                var def = CultureHelper.GetDefaultCultureCode(SiteInfoProvider.GetSiteName((int)node.Node["NodeSiteID"]));
                if (def != null && node.Documents.TryGetValue(def, out var d)) docs.Add(d);
            }
            if (docs.Count == 0 && combineWithAnyCulture && node.Documents.Count > 0) docs.Add(node.Documents.Values.First());
            return docs;
        }

        private static int PathLevel(string path)
        {
            path = path.TrimEnd('%').TrimEnd('/');
            return path == "" ? 0 : path.Count(c => c == '/');
        }

        private static bool PathMatches(string nodePath, string path, PathTypeEnum type)
        {
            if (path.EndsWith("/%")) { path = path.Substring(0, path.Length - 2); type = PathTypeEnum.Children; }
            path = path.TrimEnd('/');
            var isSelf = string.Equals(nodePath, path == "" ? "/" : path, StringComparison.OrdinalIgnoreCase);
            var isChild = nodePath.StartsWith(path + "/", StringComparison.OrdinalIgnoreCase) && nodePath != "/";
            switch (type)
            {
                case PathTypeEnum.Children: return isChild;
                case PathTypeEnum.Section: return isSelf || isChild;
                default: return isSelf;
            }
        }

        private HashSet<int> RelatedNodeIds(List<PageNode> nodes)
        {
            var anchor = nodes.FirstOrDefault(n => (Guid)n.Node["NodeGUID"] == relation.Item1);
            var result = new HashSet<int>();
            if (anchor == null) return result;
            var anchorId = (int)anchor.Node["NodeID"];
            var nameId = relation.Item2 == null ? 0 : Relationships.RelationshipNameInfoProvider.GetRelationshipNameInfo(relation.Item2)?.RelationshipNameId ?? -1;
            foreach (var r in RelationshipInfoProvider.GetRelationships().ToList().Where(r => nameId == 0 || r.RelationshipNameId == nameId))
            {
                if (relation.Item3 != RelationshipSideEnum.Right && r.LeftNodeId == anchorId) result.Add(r.RightNodeId);
                if (relation.Item3 != RelationshipSideEnum.Left && r.RightNodeId == anchorId) result.Add(r.LeftNodeId);
            }
            return result;
        }
    }

    public class DocumentQuery<TDocument> : DocumentQueryBase<DocumentQuery<TDocument>, TDocument> where TDocument : TreeNode, new()
    {
        public DocumentQuery()
        {
            ClassNames = new List<string> { new TDocument().ClassName };
        }

        internal override TDocument Create(string className) => new TDocument();
    }

    public class DocumentQuery : DocumentQueryBase<DocumentQuery, TreeNode>
    {
        public DocumentQuery(string className)
        {
            ClassNames = new List<string> { className };
        }

        internal override TreeNode Create(string className) => TreeNode.New(className);
    }

    public class MultiDocumentQuery : DocumentQueryBase<MultiDocumentQuery, TreeNode>
    {
        public MultiDocumentQuery All() => this;

        public MultiDocumentQuery Type(string className)
        {
            ClassNames = ClassNames ?? new List<string>();
            ClassNames.Add(className);
            return this;
        }

        public MultiDocumentQuery Types(params string[] classNames)
        {
            foreach (var c in classNames) Type(c);
            return this;
        }

        internal override TreeNode Create(string className) => TreeNode.New(className);
    }

    public class TreeProvider
    {
        public const string ALL_CULTURES = "##ALL##";

        public MultiDocumentQuery SelectNodes() => new MultiDocumentQuery();

        public DocumentQuery SelectNodes(string className) => new DocumentQuery(className);

        public TreeNode SelectSingleNode(int nodeId, string cultureCode = ALL_CULTURES)
        {
            var q = SelectNodes().WhereEquals("NodeID", nodeId);
            return cultureCode == ALL_CULTURES || cultureCode == null ? q.FirstObject : q.Culture(cultureCode).FirstObject;
        }

        public TreeNode SelectSingleNode(string siteName, string aliasPath, string cultureCode = ALL_CULTURES)
        {
            var q = SelectNodes().OnSite(siteName).Path(aliasPath);
            return cultureCode == ALL_CULTURES || cultureCode == null ? q.FirstObject : q.Culture(cultureCode).FirstObject;
        }

        public TreeNode SelectSingleDocument(int documentId) => SelectNodes().WhereEquals("DocumentID", documentId).FirstObject;
    }

    public static class DocumentHelper
    {
        public static DocumentQuery<TDocument> GetDocuments<TDocument>() where TDocument : TreeNode, new() => new DocumentQuery<TDocument>();

        public static DocumentQuery GetDocuments(string className) => new DocumentQuery(className);

        public static MultiDocumentQuery GetDocuments() => new MultiDocumentQuery();

        public static TreeNode GetDocument(int documentId, TreeProvider tree) => (tree ?? new TreeProvider()).SelectSingleDocument(documentId);

        /// <summary>
        /// getBinary is ignored here, while Kentico uses it to decide whether the binary is loaded;
        /// in this stub the binary is read only when AttachmentBinary is accessed.
        /// </summary>
        public static DocumentAttachment GetAttachment(Guid attachmentGuid, string siteName, bool getBinary = true)
        {
            var siteId = SiteInfoProvider.GetSiteID(siteName);
            return AttachmentStore.Query().WhereEquals("AttachmentGUID", attachmentGuid).ToList()
                .FirstOrDefault(a => siteId == 0 || a.AttachmentSiteID == 0 || a.AttachmentSiteID == siteId);
        }

        public static DocumentAttachment AddUnsortedAttachment(TreeNode node, Guid attachmentGuid, string file)
        {
            var attachment = new DocumentAttachment();
            attachment.AttachmentGUID = attachmentGuid == Guid.Empty ? Guid.NewGuid() : attachmentGuid;
            attachment.AttachmentName = System.IO.Path.GetFileName(file);
            attachment.AttachmentExtension = System.IO.Path.GetExtension(file);
            var binary = File.ReadAllBytes(file);
            attachment.SetValue("AttachmentBinary", binary);
            attachment.AttachmentSize = binary.Length;
            attachment.AttachmentDocumentID = node.DocumentID;
            attachment.AttachmentSiteID = node.NodeSiteID;
            attachment.AttachmentOrder = AttachmentStore.Query().WhereEquals("AttachmentDocumentID", node.DocumentID).ToList().Select(a => a.AttachmentOrder).DefaultIfEmpty(0).Max() + 1;
            var args = new DocumentEventArgs { Node = node, Attachment = attachment };
            DocumentEvents.SaveAttachment.RaiseBefore(null, args);
            attachment.Insert();
            PageStore.Touch(node);
            DocumentEvents.SaveAttachment.RaiseAfter(null, args);
            return attachment;
        }

        public static void DeleteAttachment(TreeNode node, Guid attachmentGuid)
        {
            var attachment = AttachmentStore.Query().WhereEquals("AttachmentGUID", attachmentGuid).WhereEquals("AttachmentDocumentID", node.DocumentID).FirstObject;
            if (attachment == null) return;
            var args = new DocumentEventArgs { Node = node, Attachment = attachment };
            DocumentEvents.DeleteAttachment.RaiseBefore(null, args);
            attachment.Delete();
            PageStore.Touch(node);
            DocumentEvents.DeleteAttachment.RaiseAfter(null, args);
        }
    }
}
