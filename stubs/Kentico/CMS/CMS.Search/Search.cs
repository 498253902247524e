// Stand-in for Kentico 12 (CMS.Search): a plain search over the text fields of what an index covers (rows of
// objects/CMS.SearchIndex.json: IndexName, IndexSiteName, IndexClassNames "A;B" for pages, or IndexObjectType for objects),
// ranked by the number of matches of the searched words. A page hit carries all node, document and page type columns; its
// content is the text of its own fields. An object index of a site holds the objects of that site.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.Membership;
using CMS.SiteProvider;

namespace CMS.Search
{
    public enum SearchModeEnum { AllWords, AnyWord, ExactPhrase }

    public enum SearchOptionsEnum { BasicSearch, NoneSearch, FullSearch }

    public class SearchParameters
    {
        public string SearchFor { get; set; }
        public string SearchSort { get; set; }
        public string Path { get; set; }
        public string ClassNames { get; set; }
        public string CurrentCulture { get; set; }
        public string DefaultCulture { get; set; }
        public bool CombineWithDefaultCulture { get; set; }
        public bool CheckPermissions { get; set; }
        public bool SearchInAttachments { get; set; }
        public UserInfo User { get; set; }
        public string SearchIndexes { get; set; }
        public int StartingPosition { get; set; }
        public int DisplayResults { get; set; } = 10;
        public int NumberOfProcessedResults { get; set; } = 100;
        public int NumberOfResults { get; set; }
        public string AttachmentWhere { get; set; }
        public string AttachmentOrderBy { get; set; }
    }

    public class DocumentSearchCondition
    {
        /// <summary>
        /// The default culture and the combine-with-default-culture flag are dropped here, so a
        /// condition carries only class names and culture, unlike Kentico, where the search can
        /// fall back to default-culture pages.
        /// </summary>
        public DocumentSearchCondition(string classNames, string culture, string defaultCulture, bool combineWithDefaultCulture)
        {
            ClassNames = classNames;
            Culture = culture;
        }

        public string ClassNames { get; }
        public string Culture { get; }
    }

    public class SearchCondition
    {
        /// <summary>
        /// Extra conditions, search options and fuzzy search are ignored by this stub, unlike
        /// Kentico, where they shape the query.
        /// </summary>
        public SearchCondition(string extraConditions, SearchModeEnum searchMode, SearchOptionsEnum searchOptions, DocumentSearchCondition documentCondition, bool fuzzySearch)
        {
            SearchMode = searchMode;
            DocumentCondition = documentCondition;
        }

        public SearchModeEnum SearchMode { get; }
        public DocumentSearchCondition DocumentCondition { get; }
    }

    public static class SearchSyntaxHelper
    {
        public static string CombineSearchCondition(string searchText, SearchCondition condition)
        {
            // The stub writes its own "_mode:" and "_classes:" markers, which only this
            // SearchHelper reads, instead of Kentico's Lucene query syntax. ExactPhrase is treated
            // as any-word matching here, whereas Kentico matches the exact phrase.
            var mode = condition?.SearchMode == SearchModeEnum.AllWords ? "allwords" : "anyword";
            return searchText + " _mode:" + mode + (string.IsNullOrEmpty(condition?.DocumentCondition?.ClassNames) ? "" : " _classes:" + condition.DocumentCondition.ClassNames);
        }
    }

    public class SearchResultItem
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public float Score { get; set; }
        public int Position { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime Created { get; set; }
        public DataRow ResultData { get; set; }
    }

    public class SearchResult
    {
        public List<SearchResultItem> Items { get; } = new List<SearchResultItem>();
        public int TotalNumberOfResults { get; set; }
    }

    public static class SearchHelper
    {
        /// <summary>
        /// Unlike Kentico, nothing runs against a Lucene index. CheckPermissions, User,
        /// SearchInAttachments, SearchSort, NumberOfProcessedResults and AttachmentWhere are not
        /// read. Hits rank only by the total count of searched-word matches in the text fields; for
        /// example, words "tea cup" found 2 and 1 times score 3.
        /// </summary>
        public static SearchResult Search(SearchParameters parameters)
        {
            var text = parameters.SearchFor ?? "";
            var allWords = text.Contains("_mode:allwords");
            var classes = Regex.Match(text, @"_classes:(\S+)").Groups[1].Value;
            text = Regex.Replace(text, @"_\w+:\S+", " ");
            var words = Regex.Matches(text, @"[\p{L}\p{N}]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant()).Distinct().ToList();
            var classNames = (string.IsNullOrEmpty(classes) ? parameters.ClassNames : classes)?.Split(';').Where(c => c != "").ToList();
            var found = new List<Tuple<IDictionary<string, object>, string, int>>();
            if (words.Count > 0)
            {
                List<Dictionary<string, object>> indexes;
                lock (StandInData.Sync) indexes = StandInData.Table("CMS.SearchIndex").Where(i => (parameters.SearchIndexes ?? "").Split(';').Contains(i["IndexName"] as string, StringComparer.OrdinalIgnoreCase)).ToList();
                foreach (var index in indexes)
                    foreach (var row in Rows(index, parameters, classNames))
                    {
                        var content = string.Join(" ", row.Item1.Values.OfType<string>().Select(v => Regex.Replace(v, "<[^>]+>", " "))).ToLowerInvariant();
                        var counts = words.Select(w => Regex.Matches(content, @"\b" + Regex.Escape(w)).Count).ToList();
                        if (allWords ? counts.All(c => c > 0) : counts.Any(c => c > 0)) found.Add(Tuple.Create(row.Item1, row.Item2, counts.Sum()));
                    }
            }
            var ordered = found.OrderByDescending(f => f.Item3).Take(parameters.NumberOfResults > 0 ? parameters.NumberOfResults : int.MaxValue).ToList();
            var result = new SearchResult { TotalNumberOfResults = ordered.Count };
            var max = ordered.Count == 0 ? 1 : ordered[0].Item3;
            var position = parameters.StartingPosition;
            foreach (var f in ordered.Skip(parameters.StartingPosition).Take(parameters.DisplayResults > 0 ? parameters.DisplayResults : int.MaxValue))
            {
                var isPage = f.Item2 == TreeNode.OBJECT_TYPE;
                var row = StandInData.ToDataSet(new[] { f.Item1 }, isPage ? PageColumns(f.Item1) : null).Tables[0].Rows[0];
                result.Items.Add(new SearchResultItem
                {
                    Id = isPage ? row["DocumentID"] + ";" + row["DocumentCulture"] : Convert.ToString(row[0]),
                    Type = f.Item2,
                    Score = (float)f.Item3 / max,
                    Position = ++position,
                    Title = ValidationHelper.GetString(isPage ? f.Item1["DocumentName"] : f.Item1.TryGetValue("Title", out var t) ? t : null, ""),
                    Content = TextHelper.LimitLength(Regex.Replace(string.Join(" ", f.Item1.Where(v => !isPage || !Regex.IsMatch(v.Key, "^(Node|Document|Class)")).Select(v => v.Value).OfType<string>()), "<[^>]+>", " "), 300),
                    Created = ValidationHelper.GetDateTime(f.Item1.TryGetValue(isPage ? "DocumentCreatedWhen" : "ItemCreatedWhen", out var c) ? c : null, DateTimeHelper.ZERO_TIME),
                    ResultData = row
                });
            }
            return result;
        }

        // A page's row has the node and document columns and the fields of its page type, empty or not.
        private static List<string> PageColumns(IDictionary<string, object> page)
        {
            var columns = typeof(TreeNode).GetProperties().Where(p => p.CanWrite && p.DeclaringType == typeof(TreeNode)).Select(p => p.Name)
                .Concat(ClassStructureInfo.GetColumns(page["ClassName"] as string)).Concat(page.Keys);
            return columns.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        private static IEnumerable<Tuple<IDictionary<string, object>, string>> Rows(IDictionary<string, object> index, SearchParameters parameters, List<string> classNames)
        {
            var objectType = index.TryGetValue("IndexObjectType", out var ot) ? ot as string : null;
            if (!string.IsNullOrEmpty(objectType))
            {
                List<Dictionary<string, object>> rows;
                var siteId = SiteInfoProvider.GetSiteID(index.TryGetValue("IndexSiteName", out var site) ? site as string : null);
                var typeInfo = TypeInfos().FirstOrDefault(t => string.Equals(t.ObjectClassName, objectType, StringComparison.OrdinalIgnoreCase));
                lock (StandInData.Sync) rows = StandInData.Table(objectType).Where(r => siteId == 0 || OnSite(typeInfo, r, siteId)).ToList();
                return rows.Where(r => string.IsNullOrEmpty(parameters.CurrentCulture) || !r.ContainsKey("Culture") || string.Equals(r["Culture"] as string, parameters.CurrentCulture, StringComparison.OrdinalIgnoreCase))
                    .Select(r => Tuple.Create((IDictionary<string, object>)r, objectType.ToLowerInvariant()));
            }
            var query = new TreeProvider().SelectNodes().OnSite(index.TryGetValue("IndexSiteName", out var s) ? s as string : SiteProvider.SiteContext.CurrentSiteName).Published();
            if (!string.IsNullOrEmpty(parameters.Path)) query = query.Path(parameters.Path, PathTypeEnum.Section);
            if (!string.IsNullOrEmpty(parameters.CurrentCulture)) query = query.Culture(parameters.CurrentCulture).CombineWithDefaultCulture(parameters.CombineWithDefaultCulture);
            var indexClasses = StandInData.List(index.TryGetValue("IndexClassNames", out var ic) ? ic : null);
            if (indexClasses.Length > 0) query = query.Types(indexClasses);
            return query.ToList().Where(n => classNames == null || classNames.Contains(n.ClassName, StringComparer.OrdinalIgnoreCase))
                .Select(n => Tuple.Create((IDictionary<string, object>)n.Data, TreeNode.OBJECT_TYPE));
        }

        // An object is on a site by its site column, through its parent, or through a binding of its type to the site; else it is global.
        private static bool OnSite(ObjectTypeInfo typeInfo, IDictionary<string, object> row, int siteId)
        {
            if (typeInfo == null) return true;
            if (typeInfo.SiteIDColumn != null) return Id(row, typeInfo.SiteIDColumn) == siteId;
            var parent = TypeInfos().FirstOrDefault(t => t.ObjectType == typeInfo.ParentObjectType);
            if (parent != null) return StandInData.Table(parent.ObjectClassName).Any(p => Id(p, parent.IDColumn) == Id(row, typeInfo.ParentIDColumn) && OnSite(parent, p, siteId));
            foreach (var binding in TypeInfos())
            {
                var own = binding.DependsOn.FirstOrDefault(d => d.DependencyObjectType == typeInfo.ObjectType);
                var site = binding.DependsOn.FirstOrDefault(d => d.DependencyObjectType == SiteInfo.OBJECT_TYPE);
                if (own != null && site != null)
                    return StandInData.Table(binding.ObjectClassName).Any(b => Id(b, own.DependencyColumn) == Id(row, typeInfo.IDColumn) && Id(b, site.DependencyColumn) == siteId);
            }
            return true;
        }

        private static int Id(IDictionary<string, object> row, string column) => ValidationHelper.GetInteger(row.TryGetValue(column, out var v) ? v : null, 0);

        private static List<ObjectTypeInfo> typeInfos;

        // The object types that the loaded assemblies declare (the TYPEINFO of their info classes).
        private static List<ObjectTypeInfo> TypeInfos()
        {
            var own = typeof(ObjectTypeInfo).Assembly;
            return typeInfos ?? (typeInfos = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && (a == own || a.GetReferencedAssemblies().Any(r => r.Name == own.GetName().Name)))
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(BaseInfo).IsAssignableFrom(t))
                .Select(t => t.GetField("TYPEINFO", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as ObjectTypeInfo)
                .Where(t => t != null).ToList());
        }
    }
}
