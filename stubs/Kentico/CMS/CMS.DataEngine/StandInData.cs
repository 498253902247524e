// Stand-in for Kentico 12 (CMS.DataEngine): the in-memory database behind all providers, loaded from plain JSON files.
// The folder comes from the appSetting CMSStandInDataFolder (relative paths against the app's base directory) or from Load(folder).
//   sites.json        [{SiteID, SiteName, SiteDisplayName, SiteDomainName, SiteDomainAliases: [..], SitePresentationURL, SiteDefaultCulture, SiteCultures: [..]}]
//   cultures.json     [{CultureID, CultureCode, CultureName, CultureShortName, CultureAlias}]
//   settings.json     {"Global": {key: value}, "Sites": {siteName: {key: value}}}
//   resources.json    {cultureCode: {resourceKey: text}}
//   classes.json      [{ClassName, ClassDisplayName, ClassIsDocumentType, ClassIsCustomTable, ClassIsContentOnly, ClassInherits: className}] (optional)
//   objects/<ClassName>.json  rows of a custom table, module class or system table (CMS.Relationship, CMS.RelationshipName, CMS.Attachment,
//                     CMS.MetaFile, Media.Library, Media.File, CMS.Tag, CMS.Country, CMS.Role, CMS.UserRole, CMS.SearchIndex, ...)
//   pages/<SiteName>.json  [{NodeAliasPath, ClassName, NodeGUID?, NodeID?, NodeOrder?, Relationships?: {name: [aliasPath]},
//                     Cultures: {cultureCode: {DocumentName, DocumentID?, DocumentUrlPath?, ...page type fields, Attachments?: [rows]}}}]
//   Binaries: "BinaryFile" of an attachment or meta file row (relative to the folder); media files at media/<LibraryFolder>/<FilePath>.
//   Missing IDs and GUIDs are generated (GUIDs stable from site and path); JSON objects/arrays in a field are kept as JSON text.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CMS.Helpers;
using CMS.SiteProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CMS.DataEngine
{
    internal class PageNode
    {
        public Dictionary<string, object> Node = StandInData.NewRow();
        public Dictionary<string, Dictionary<string, object>> Documents = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, object> Merged(Dictionary<string, object> doc)
        {
            var r = StandInData.NewRow(doc);
            foreach (var kv in Node) r[kv.Key] = kv.Value;
            return r;
        }
    }

    public static class StandInData
    {
        internal static readonly object Sync = new object();
        private static bool loaded;

        public static string Folder { get; private set; }
        internal static Dictionary<string, object> GlobalSettings = NewRow();
        internal static Dictionary<string, Dictionary<string, object>> SiteSettings = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
        internal static Dictionary<string, Dictionary<string, string>> Resources = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        internal static Dictionary<string, List<Dictionary<string, object>>> Tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        internal static List<PageNode> Nodes = new List<PageNode>();

        public static void Load(string folder)
        {
            lock (Sync)
            {
                Folder = folder == null ? null : Path.GetFullPath(folder);
                GlobalSettings = NewRow();
                SiteSettings = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                Resources = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                Tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
                Nodes = new List<PageNode>();
                loaded = true;
                if (Folder != null)
                {
                    Tables["CMS.Site"] = ReadRows("sites.json");
                    Tables["CMS.Culture"] = ReadRows("cultures.json");
                    if (ReadJson("settings.json") is JObject settings)
                    {
                        if (settings["Global"] is JObject g) GlobalSettings = ToRow(g);
                        if (settings["Sites"] is JObject s) foreach (var p in s.Properties()) SiteSettings[p.Name] = ToRow((JObject)p.Value);
                    }
                    if (ReadJson("resources.json") is JObject res)
                        foreach (var p in res.Properties())
                            Resources[p.Name] = ((JObject)p.Value).Properties().ToDictionary(x => x.Name, x => (string)x.Value, StringComparer.OrdinalIgnoreCase);
                    Tables["CMS.Class"] = ReadRows("classes.json");
                    var objects = Path.Combine(Folder, "objects");
                    if (Directory.Exists(objects))
                        foreach (var f in Directory.GetFiles(objects, "*.json").OrderBy(x => x, StringComparer.Ordinal))
                            Tables[Path.GetFileNameWithoutExtension(f)] = ReadRows(Path.Combine("objects", Path.GetFileName(f)));
                    var pages = Path.Combine(Folder, "pages");
                    if (Directory.Exists(pages)) LoadPages(Directory.GetFiles(pages, "*.json").OrderBy(x => x, StringComparer.Ordinal));
                }
            }
            CacheHelper.ClearCache();
        }

        internal static void EnsureLoaded()
        {
            if (loaded) return;
            lock (Sync)
            {
                if (loaded) return;
                var folder = ConfigurationManager.AppSettings["CMSStandInDataFolder"];
                if (!string.IsNullOrEmpty(folder) && !Path.IsPathRooted(folder)) folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                Load(string.IsNullOrEmpty(folder) ? null : folder);
            }
        }

        internal static List<Dictionary<string, object>> Table(string className)
        {
            EnsureLoaded();
            lock (Sync)
            {
                if (!Tables.TryGetValue(className, out var t)) Tables[className] = t = new List<Dictionary<string, object>>();
                return t;
            }
        }

        internal static bool HasTable(string className)
        {
            EnsureLoaded();
            return Tables.ContainsKey(className);
        }

        internal static IEnumerable<IDictionary<string, object>> SqlTable(string name)
        {
            EnsureLoaded();
            switch (name.ToLowerInvariant())
            {
                case "cms_tree": return Nodes.Select(n => (IDictionary<string, object>)n.Node).ToList();
                case "cms_document": return Nodes.SelectMany(n => n.Documents.Values).Cast<IDictionary<string, object>>().ToList();
                case "view_cms_tree_joined": return Nodes.SelectMany(n => n.Documents.Values.Select(n.Merged)).Cast<IDictionary<string, object>>().ToList();
            }
            var i = name.IndexOf('_');
            return Table(i > 0 ? name.Substring(0, i) + "." + name.Substring(i + 1) : name).ToList();
        }

        internal static int NextId(IEnumerable<IDictionary<string, object>> rows, string idColumn)
        {
            return rows.Select(r => r.TryGetValue(idColumn, out var v) ? ValidationHelper.GetInteger(v, 0) : 0).DefaultIfEmpty(0).Max() + 1;
        }

        internal static string[] List(object value)
        {
            var s = value as string;
            if (string.IsNullOrWhiteSpace(s)) return new string[0];
            return s.TrimStart().StartsWith("[") ? JArray.Parse(s).Values<string>().ToArray() : s.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
        }

        internal static Dictionary<string, object> NewRow(IDictionary<string, object> copy = null)
        {
            return copy == null ? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) : new Dictionary<string, object>(copy, StringComparer.OrdinalIgnoreCase);
        }

        internal static DataSet ToDataSet(IEnumerable<IDictionary<string, object>> rows, IList<string> columns = null)
        {
            var list = rows.ToList();
            var cols = columns?.ToList() ?? list.SelectMany(r => r.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var table = new DataTable();
            foreach (var c in cols)
            {
                var types = list.Select(r => r.TryGetValue(c, out var v) ? v : null).Where(v => v != null && !(v is DBNull)).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(c, types.Count == 1 ? types[0] : typeof(object));
            }
            foreach (var r in list) table.Rows.Add(cols.Select(c => r.TryGetValue(c, out var v) && v != null ? v : DBNull.Value).ToArray());
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        internal static Guid StableGuid(string text)
        {
            using (var md5 = MD5.Create()) return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToLowerInvariant())));
        }

        internal static string FilePath(string relative)
        {
            if (string.IsNullOrEmpty(relative) || Folder == null) return null;
            return Path.Combine(Folder, relative.TrimStart('/', '\\').Replace('/', Path.DirectorySeparatorChar));
        }

        internal static byte[] ReadBinary(string relative)
        {
            var path = FilePath(relative);
            return path != null && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        private static JToken ReadJson(string relative)
        {
            var path = Path.Combine(Folder, relative);
            if (!File.Exists(path)) return null;
            using (var reader = new JsonTextReader(new StreamReader(path)) { DateParseHandling = DateParseHandling.DateTime, DateTimeZoneHandling = DateTimeZoneHandling.Local })
                return JToken.ReadFrom(reader);
        }

        private static List<Dictionary<string, object>> ReadRows(string relative)
        {
            return ReadJson(relative) is JArray a ? a.OfType<JObject>().Select(ToRow).ToList() : new List<Dictionary<string, object>>();
        }

        internal static Dictionary<string, object> ToRow(JObject o)
        {
            var r = NewRow();
            foreach (var p in o.Properties()) r[p.Name] = ToValue(p.Value);
            return r;
        }

        internal static object ToValue(JToken t)
        {
            switch (t.Type)
            {
                case JTokenType.Null:
                case JTokenType.Undefined: return null;
                case JTokenType.Integer: var l = (long)t; return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                case JTokenType.Float: return (double)t;
                case JTokenType.Boolean: return (bool)t;
                case JTokenType.Date: return (DateTime)t;
                case JTokenType.Guid: return (Guid)t;
                case JTokenType.String:
                    var s = (string)t;
                    return s.Length == 36 && Guid.TryParseExact(s, "D", out var g) ? (object)g : s;
                default: return t.ToString(Formatting.None);
            }
        }

        private static void LoadPages(IEnumerable<string> files)
        {
            var pending = new List<Tuple<PageNode, JObject, SiteInfo>>();
            foreach (var file in files)
            {
                var row = Tables["CMS.Site"].FirstOrDefault(s => string.Equals(s["SiteName"] as string, Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase));
                var site = row == null ? null : new SiteInfo();
                site?.LoadData(row);
                if (site == null) throw new InvalidDataException($"pages/{Path.GetFileName(file)}: no site of that name in sites.json");
                var root = new PageNode();
                root.Node["NodeAliasPath"] = "/";
                root.Node["ClassName"] = "CMS.Root";
                root.Node["NodeSiteID"] = site.SiteID;
                root.Node["NodeOrder"] = 0;
                pending.Add(Tuple.Create(root, new JObject(), site));
                var order = 0;
                foreach (var o in ((JArray)ReadJson(Path.Combine("pages", Path.GetFileName(file)))).OfType<JObject>())
                {
                    var n = new PageNode();
                    foreach (var p in o.Properties().Where(p => p.Name != "Cultures" && p.Name != "Relationships")) n.Node[p.Name] = ToValue(p.Value);
                    n.Node["NodeSiteID"] = site.SiteID;
                    if (!n.Node.ContainsKey("NodeOrder")) n.Node["NodeOrder"] = ++order;
                    if ((string)n.Node["NodeAliasPath"] == "/") pending[pending.FindIndex(x => x.Item1 == root)] = Tuple.Create(n, o, site);
                    else pending.Add(Tuple.Create(n, o, site));
                }
            }
            var nodeId = pending.Select(x => ValidationHelper.GetInteger(x.Item1.Node.TryGetValue("NodeID", out var v) ? v : null, 0)).DefaultIfEmpty(0).Max();
            var docId = pending.SelectMany(x => x.Item2["Cultures"] is JObject c ? c.Properties().Select(p => (int?)p.Value["DocumentID"] ?? 0) : new int[0]).DefaultIfEmpty(0).Max();
            foreach (var x in pending.OrderBy(x => ((string)x.Item1.Node["NodeAliasPath"]).Length))
            {
                var n = x.Item1.Node;
                var path = ((string)n["NodeAliasPath"]).TrimEnd('/');
                if (path == "") path = "/";
                n["NodeAliasPath"] = path;
                if (ValidationHelper.GetInteger(n.TryGetValue("NodeID", out var id) ? id : null, 0) == 0) n["NodeID"] = ++nodeId;
                if (!(n.TryGetValue("NodeGUID", out var g) && g is Guid)) n["NodeGUID"] = StableGuid(x.Item3.SiteName + path);
                n["NodeAlias"] = path == "/" ? "" : path.Substring(path.LastIndexOf('/') + 1);
                n["NodeLevel"] = path == "/" ? 0 : path.Count(c => c == '/');
                n["NodeSiteName"] = x.Item3.SiteName;
                var parentPath = path == "/" ? null : path.LastIndexOf('/') == 0 ? "/" : path.Substring(0, path.LastIndexOf('/'));
                var parent = parentPath == null ? null : Nodes.FirstOrDefault(p => (int)p.Node["NodeSiteID"] == x.Item3.SiteID && string.Equals((string)p.Node["NodeAliasPath"], parentPath, StringComparison.OrdinalIgnoreCase));
                if (parentPath != null && parent == null) throw new InvalidDataException($"pages/{x.Item3.SiteName}.json: no parent page for {path}");
                n["NodeParentID"] = parent == null ? 0 : parent.Node["NodeID"];
                if (!n.ContainsKey("ClassName")) n["ClassName"] = "CMS.Folder";
                Nodes.Add(x.Item1);
                if (x.Item2["Cultures"] is JObject cultures)
                    foreach (var c in cultures.Properties())
                    {
                        var d = StandInData.NewRow();
                        var attachments = new List<Dictionary<string, object>>();
                        foreach (var p in ((JObject)c.Value).Properties())
                        {
                            if (p.Name == "Attachments") attachments.AddRange(p.Value.OfType<JObject>().Select(ToRow));
                            else d[p.Name] = ToValue(p.Value);
                        }
                        d["DocumentCulture"] = c.Name;
                        if (ValidationHelper.GetInteger(d.TryGetValue("DocumentID", out var did) ? did : null, 0) == 0) d["DocumentID"] = ++docId;
                        if (!d.ContainsKey("DocumentGUID")) d["DocumentGUID"] = StableGuid(x.Item3.SiteName + path + "|" + c.Name);
                        d["DocumentNodeID"] = n["NodeID"];
                        if (!d.ContainsKey("DocumentName")) d["DocumentName"] = n["NodeAlias"];
                        if (!d.ContainsKey("DocumentCanBePublished")) d["DocumentCanBePublished"] = true;
                        if (!d.ContainsKey("DocumentCreatedWhen")) d["DocumentCreatedWhen"] = new DateTime(2020, 1, 1);
                        if (!d.ContainsKey("DocumentModifiedWhen")) d["DocumentModifiedWhen"] = d["DocumentCreatedWhen"];
                        var parentDoc = parent == null ? null : parent.Documents.TryGetValue(c.Name, out var pd) ? pd : parent.Documents.Values.FirstOrDefault();
                        if (!d.ContainsKey("DocumentNamePath"))
                            d["DocumentNamePath"] = path == "/" ? "/" : ((parentDoc?["DocumentNamePath"] as string) ?? "").TrimEnd('/') + "/" + d["DocumentName"];
                        x.Item1.Documents[c.Name] = d;
                        var order = 0;
                        foreach (var a in attachments)
                        {
                            a["AttachmentDocumentID"] = d["DocumentID"];
                            if (!a.ContainsKey("AttachmentGUID")) a["AttachmentGUID"] = StableGuid(x.Item3.SiteName + path + "|" + c.Name + "|" + a["AttachmentName"]);
                            if (!a.ContainsKey("AttachmentOrder")) a["AttachmentOrder"] = ++order;
                            a["AttachmentSiteID"] = x.Item3.SiteID;
                            var table = Table("CMS.Attachment");
                            a["AttachmentID"] = NextId(table, "AttachmentID");
                            table.Add(a);
                        }
                    }
                if (x.Item2["Relationships"] is JObject rels)
                    foreach (var r in rels.Properties())
                    {
                        var names = Table("CMS.RelationshipName");
                        var name = names.FirstOrDefault(nm => string.Equals(nm["RelationshipName"] as string, r.Name, StringComparison.OrdinalIgnoreCase));
                        if (name == null)
                        {
                            name = NewRow();
                            name["RelationshipNameId"] = NextId(names, "RelationshipNameId");
                            name["RelationshipName"] = r.Name;
                            name["RelationshipDisplayName"] = r.Name;
                            name["RelationshipNameIsAdHoc"] = false;
                            names.Add(name);
                        }
                        var order = 0;
                        foreach (var target in r.Value.Values<string>())
                        {
                            var rel = NewRow();
                            var rows = Table("CMS.Relationship");
                            rel["RelationshipID"] = NextId(rows, "RelationshipID");
                            rel["LeftNodeId"] = n["NodeID"];
                            rel["RightNodeAliasPath"] = target;
                            rel["RightNodeSiteID"] = x.Item3.SiteID;
                            rel["RelationshipNameId"] = name["RelationshipNameId"];
                            rel["RelationshipOrder"] = ++order;
                            rel["RelationshipIsAdHoc"] = name["RelationshipNameIsAdHoc"];
                            rows.Add(rel);
                        }
                    }
            }
            foreach (var rel in Table("CMS.Relationship").Where(r => r.ContainsKey("RightNodeAliasPath")).ToList())
            {
                var target = Nodes.FirstOrDefault(p => Equals(p.Node["NodeSiteID"], rel["RightNodeSiteID"]) && string.Equals((string)p.Node["NodeAliasPath"], (string)rel["RightNodeAliasPath"], StringComparison.OrdinalIgnoreCase))
                    ?? throw new InvalidDataException($"pages: relationship to a missing page {rel["RightNodeAliasPath"]}");
                rel["RightNodeId"] = target.Node["NodeID"];
                rel.Remove("RightNodeAliasPath");
                rel.Remove("RightNodeSiteID");
            }
        }
    }
}
