// Stand-in for Kentico 12 (CMS.DataEngine): the project's named queries and stored procedures, answered by C# over the
// in-memory product catalogue (RalvaNix.* classes) and page tree. A product row is the product joined with its text in the
// asked culture (Title, LegalName, ..., Culture, IsNewLocalized), plus SiteID and one column per parameter value named after
// the parameter's icon (else its title) in Pascal case (pieces_per_box: PiecesPerBox), as titles may be resource macros;
// packaging values are the values of the parameters of the group named "Packaging".
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CMS.Helpers;

namespace CMS.DataEngine
{
    internal static class NamedQueries
    {
        private static readonly string[] ProductColumns = { "ProductID", "Code", "ParentCode", "Name", "ProductVariantID", "Priority", "IsNew", "IsMix", "IsEnabled",
            "ConceptID", "ConceptIDs", "MomentIDs", "BrandIDs", "BakingTechnologyID", "YouTubeID", "Title", "LegalName", "Oneliner", "PackagingNote",
            "ShortDescription", "Description", "Likes", "Culture", "IsNewLocalized", "SiteID" };
        private static readonly string[] CategoryColumns = { "ProductCategoryID", "ProductCategoryDisplayName", "ProductCategoryName", "ProductCategoryParentID",
            "ProductCategoryPriority", "ProductCategoryIsEnabled", "ProductCategorySiteID", "ProductCategoryImageType", "Products", "Title", "Description", "Culture" };

        public static void Register()
        {
            Set("RalvaNix.Product.SelectByCode", (p, m) => Result(Products(p).Where(r => Eq(r, "Code", p["Code"]) && Enabled(r, p["IsEnabled"])).Take(1), ProductColumns));
            Set("RalvaNix.Product.SelectBySite", (p, m) => Result(Sorted(Products(p).Where(r => Enabled(r, p["IsEnabled"]))), ProductColumns));
            Set("RalvaNix.Product.SelectByFilters", (p, m) => Result(Sorted(Filtered(p, null)), ProductColumns));
            Set("RalvaNix.Product.SelectLinked", (p, m) =>
            {
                var products = Products(p).Where(r => Eq(r, "IsEnabled", true)).ToDictionary(r => Int(r, "ProductID"));
                var links = Rows("RalvaNix.LinkedProduct").Where(l => Int(l, "LeftProductId") == ValidationHelper.GetInteger(p["ProductId"], 0) && Eq(l, "Type", p["Type"])
                    && (Get(l, "CultureCode") == null || Eq(l, "CultureCode", p["Culture"]))).OrderBy(l => Int(l, "Order"));
                return Result(links.Select(l => products.TryGetValue(Int(l, "RightProductId"), out var r) ? r : null).Where(r => r != null).Distinct(), ProductColumns);
            });
            Set("RalvaNix.Product.ProductOverview", (p, m) =>
            {
                var parameters = Xml(p["Parameters"]);
                var packaging = Xml(p["Packaging"]);
                var types = Xml(p["TypeIds"]);
                var values = Rows("RalvaNix.ProductParameterValue");
                var packagingParams = PackagingParameterIds();
                var rows = Products(p).Where(r => Eq(r, "IsEnabled", true)
                    && (parameters == null || values.Any(v => Int(v, "ProductID") == Int(r, "ProductID") && parameters.Contains(Str(v, "ProductParameterID"))))
                    && (packaging == null || values.Any(v => Int(v, "ProductID") == Int(r, "ProductID") && packagingParams.Contains(Int(v, "ProductParameterID")) && packaging.Contains(Str(v, "Value"))))
                    && (types == null || types.Contains(Str(r, "ProductTypeID")))
                    && (!ValidationHelper.GetBoolean(p["OnlyNew"], false) || Eq(r, "IsNew", true) || Eq(r, "IsNewLocalized", true))
                    && (!ValidationHelper.GetBoolean(p["OnlyMix"], false) || Eq(r, "IsMix", true)));
                return Result(Sorted(rows), ProductColumns);
            });
            Set("RalvaNix.Product.ProductListing", (p, m) =>
            {
                var where = string.IsNullOrWhiteSpace(m.Where) ? null : SqlCondition.Compile(m.Where);
                var scoped = Products(p).Select(r => Scope(r, p)).Where(s => where == null || where(s)).ToList();
                var order = SqlCondition.CompileOrderBy(string.IsNullOrWhiteSpace(m.OrderBy) ? "Priority, Title" : m.OrderBy);
                scoped.Sort((a, b) => order.Select(o => SqlCondition.CompareValues(o.Item1(a), o.Item1(b)) * (o.Item2 ? -1 : 1)).FirstOrDefault(c => c != 0));
                return Result(scoped.Select(s => s.Sources[2].Item3), ProductColumns);
            });
            Set("RalvaNix.Product.ProductCategory", (p, m) => Result(Categories(p).Where(r => Int(r, "ProductCategoryID") == ValidationHelper.GetInteger(p["ID"], 0)), CategoryColumns));
            Set("Proc_RalvaNix_ProductCategory_SelectByParentID", (p, m) => Result(Categories(p).Where(r => Int(r, "ProductCategoryParentID") == ValidationHelper.GetInteger(p["ParentID"], 0))
                .OrderBy(r => Int(r, "ProductCategoryPriority")).ThenBy(r => Str(r, "Title")), CategoryColumns));
            Set("RalvaNix.Product.PackagingVariant", (p, m) => Result(Products(p).Where(r => Eq(r, "Code", p["ProductCode"])).Take(1).Select(Variant), null));
            Set("RalvaNix.Product.PackagingVariants", (p, m) => Result(Sorted(Products(p).Where(r => Eq(r, "IsEnabled", true) && (Eq(r, "ParentCode", p["ParentCode"]) || Eq(r, "Code", p["ParentCode"])))).Select(Variant), null));
            Set("RalvaNix.ProductParameterValue.PackagingFilters", (p, m) =>
            {
                var products = new HashSet<int>(Products(p).Where(r => Eq(r, "IsEnabled", true)).Select(r => Int(r, "ProductID")));
                var ids = PackagingParameterIds();
                return Result(Rows("RalvaNix.ProductParameterValue").Where(v => ids.Contains(Int(v, "ProductParameterID")) && products.Contains(Int(v, "ProductID")) && !string.IsNullOrEmpty(Str(v, "Value")))
                    .GroupBy(v => Str(v, "Value"), StringComparer.OrdinalIgnoreCase).OrderBy(g => g.Key)
                    .Select(g => Row("Value", g.Key, "Products", g.Select(v => Int(v, "ProductID")).Distinct().Count())), null);
            });
            Set("RalvaNix.ProductParameterValue.SelectBySiteId", (p, m) =>
            {
                var products = new HashSet<int>(Rows("RalvaNix.ProductSite").Where(s => Int(s, "SiteId") == ValidationHelper.GetInteger(p["SiteId"], 0)).Select(s => Int(s, "ProductId")));
                return Result(Rows("RalvaNix.ProductParameterValue").Where(v => products.Contains(Int(v, "ProductID"))), new[] { "ProductParameterValueID", "ProductID", "ProductParameterID", "Value" });
            });
            Set("Proc_RalvaNix_ProductParameter_SelectFilterAll", (p, m) => Facets(p, "Parameter", "RalvaNix.ProductParameter", "ProductParameterID", "RalvaNix.ProductParameterValue"));
            Set("Proc_RalvaNix_ProductIngredient_SelectFilterAll", (p, m) => Facets(p, "Ingredient", "RalvaNix.ProductIngredient", "ProductIngredientID", "RalvaNix.ProductIngredientValue"));
            Set("Proc_RalvaNix_Sitemap", (p, m) =>
            {
                var classes = Xml(p["ClassNames"]);
                var culture = Str(p, "Culture");
                var alias = Localization.CultureInfoProvider.GetCultureInfo(culture)?.CultureAlias;
                var pages = DocumentEngine.DocumentHelper.GetDocuments().OnSite(ValidationHelper.GetInteger(p["SiteID"], 0)).Culture(culture).Published().OrderBy("NodeLevel", "NodeOrder").ToList()
                    .Where(n => n.ClassName != "CMS.Root" && (classes == null || classes.Contains(n.ClassName, StringComparer.OrdinalIgnoreCase)));
                return Result(pages.Select(n => Row("Location", string.IsNullOrEmpty(n.DocumentUrlPath) ? n.NodeAliasPath : Regex.Replace(n.DocumentUrlPath, "^/" + n.DocumentCulture + "(?=/|$)", "", RegexOptions.IgnoreCase), "Culture", n.DocumentCulture,
                    "CultureAlias", string.IsNullOrEmpty(alias) ? culture : alias, "LastModification", n.DocumentModifiedWhen, "NodeID", n.NodeID, "ClassName", n.ClassName)), null);
            });
        }

        private static void Set(string name, Func<QueryDataParameters, QueryMacros, DataSet> handler) => QueryInfoProvider.SetQueryHandler(name, handler);

        private static List<Dictionary<string, object>> Rows(string className)
        {
            lock (StandInData.Sync) return StandInData.Table(className).ToList();
        }

        private static object Get(IDictionary<string, object> r, string c) => r.TryGetValue(c, out var v) && !(v is DBNull) ? v : null;
        private static int Int(IDictionary<string, object> r, string c) => ValidationHelper.GetInteger(Get(r, c), 0);
        private static string Str(IDictionary<string, object> r, string c) => ValidationHelper.GetString(Get(r, c), null);
        private static string Str(QueryDataParameters p, string c) => ValidationHelper.GetString(p[c], null);
        private static bool Eq(IDictionary<string, object> r, string c, object v) => SqlCondition.ValuesEqual(Get(r, c), v);
        private static bool Enabled(IDictionary<string, object> r, object onlyEnabled) => !ValidationHelper.GetBoolean(onlyEnabled, false) || Eq(r, "IsEnabled", true);

        private static Dictionary<string, object> Row(params object[] pairs)
        {
            var r = StandInData.NewRow();
            for (var i = 0; i < pairs.Length; i += 2) r[(string)pairs[i]] = pairs[i + 1];
            return r;
        }

        private static List<string> Xml(object value)
        {
            var s = ValidationHelper.GetString(value, null);
            return string.IsNullOrWhiteSpace(s) ? null : XElement.Parse(s).Elements().Select(e => e.Value).ToList();
        }

        private static DataSet Result(IEnumerable<IDictionary<string, object>> rows, string[] columns)
        {
            var list = rows.ToList();
            var cols = (columns ?? new string[0]).Concat(list.SelectMany(r => r.Keys)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            return StandInData.ToDataSet(list, cols);
        }

        private static IEnumerable<IDictionary<string, object>> Sorted(IEnumerable<IDictionary<string, object>> rows) => rows.OrderBy(r => ValidationHelper.GetInteger(Get(r, "Priority"), 10)).ThenBy(r => Str(r, "Title"));

        private static IEnumerable<Tuple<Dictionary<string, object>, Dictionary<string, object>, Dictionary<string, object>>> ProductParts(QueryDataParameters p)
        {
            var siteId = ValidationHelper.GetInteger(p["SiteId"], 0);
            var culture = Str(p, "Culture");
            var onSite = new HashSet<int>(Rows("RalvaNix.ProductSite").Where(s => Int(s, "SiteId") == siteId).Select(s => Int(s, "ProductId")));
            var texts = Rows("RalvaNix.ProductText").Where(t => Eq(t, "Culture", culture)).GroupBy(t => Int(t, "ProductID")).ToDictionary(g => g.Key, g => g.First());
            var parameters = Rows("RalvaNix.ProductParameter").ToDictionary(x => Int(x, "ProductParameterID"), x => string.Concat((DataHelper.GetNotEmpty(Str(x, "Icon"), Str(x, "Title")) ?? "").Split(' ', '_').Select(w => w == "" ? w : char.ToUpperInvariant(w[0]) + w.Substring(1))));
            var values = Rows("RalvaNix.ProductParameterValue").GroupBy(v => Int(v, "ProductID")).ToDictionary(g => g.Key, g => g.ToList());
            foreach (var product in Rows("RalvaNix.Product").Where(x => onSite.Contains(Int(x, "ProductID"))))
            {
                var id = Int(product, "ProductID");
                texts.TryGetValue(id, out var text);
                var row = StandInData.NewRow();
                if (values.TryGetValue(id, out var vs))
                    foreach (var v in vs) if (parameters.TryGetValue(Int(v, "ProductParameterID"), out var name) && name != "") row[name] = Get(v, "Value");
                foreach (var kv in product) row[kv.Key] = kv.Value;
                foreach (var c in new[] { "Title", "LegalName", "Oneliner", "PackagingNote", "ShortDescription", "Description", "Likes", "Culture", "ProductTextID" })
                    row[c] = text == null ? null : Get(text, c);
                row["IsNewLocalized"] = text == null ? (object)null : ValidationHelper.GetBoolean(Get(text, "IsNew"), false);
                row["SiteID"] = siteId;
                yield return Tuple.Create(product, text ?? StandInData.NewRow(), row);
            }
        }

        private static IEnumerable<IDictionary<string, object>> Products(QueryDataParameters p) => ProductParts(p).Select(x => x.Item3);

        private static SqlScope Scope(IDictionary<string, object> row, QueryDataParameters p)
        {
            var parts = ProductParts(p).First(x => Int(x.Item1, "ProductID") == Int(row, "ProductID"));
            var s = new SqlScope(null) { Parameters = p.ToDictionary() };
            s.Sources.Add(Tuple.Create("p", "RalvaNix_Product", (IDictionary<string, object>)parts.Item1));
            s.Sources.Add(Tuple.Create("pt", "RalvaNix_ProductText", (IDictionary<string, object>)parts.Item2));
            s.Sources.Add(Tuple.Create((string)null, (string)null, row));
            return s;
        }

        private static IEnumerable<IDictionary<string, object>> Filtered(QueryDataParameters p, string skipFacet)
        {
            var categories = Xml(p["CategoryIds"]);
            var parameters = skipFacet == "Parameter" ? null : Xml(p["ParameterIds"]);
            var ingredients = skipFacet == "Ingredient" ? null : Xml(p["IngredientIds"]);
            var inCategory = Rows("RalvaNix.CategoryProduct");
            var parameterValues = Rows("RalvaNix.ProductParameterValue");
            var ingredientValues = Rows("RalvaNix.ProductIngredientValue");
            return Products(p).Where(r => Eq(r, "IsEnabled", true)
                && (categories == null || inCategory.Any(c => Int(c, "ProductID") == Int(r, "ProductID") && categories.Contains(Str(c, "ProductCategoryID"))))
                && (parameters == null || parameterValues.Any(v => Int(v, "ProductID") == Int(r, "ProductID") && parameters.Contains(Str(v, "ProductParameterID"))))
                && (ingredients == null || ingredientValues.Any(v => Int(v, "ProductID") == Int(r, "ProductID") && ingredients.Contains(Str(v, "ProductIngredientID")))));
        }

        private static DataSet Facets(QueryDataParameters p, string facet, string className, string idColumn, string valueClassName)
        {
            var siteId = ValidationHelper.GetInteger(p["SiteId"], 0);
            var groups = new HashSet<int>(Rows("RalvaNix.ProductParameterGroup").Where(g => Int(g, "SiteId") == siteId || Int(g, "SiteId") == 0).Select(g => Int(g, "ProductParameterGroupID")));
            var products = new HashSet<int>(Filtered(p, facet).Select(r => Int(r, "ProductID")));
            var values = Rows(valueClassName).Where(v => products.Contains(Int(v, "ProductID"))).ToList();
            return Result(Rows(className).Where(x => groups.Contains(Int(x, "ProductParameterGroupID"))).OrderBy(x => Str(x, "Title"))
                .Select(x => Row("Id", Int(x, idColumn), "Title", Str(x, "Title"), "GroupId", Int(x, "ProductParameterGroupID"),
                    "Products", values.Where(v => Int(v, idColumn) == Int(x, idColumn)).Select(v => Int(v, "ProductID")).Distinct().Count())), null);
        }

        private static HashSet<int> PackagingParameterIds()
        {
            var groups = new HashSet<int>(Rows("RalvaNix.ProductParameterGroup").Where(g => string.Equals(Str(g, "Name"), "Packaging", StringComparison.OrdinalIgnoreCase)).Select(g => Int(g, "ProductParameterGroupID")));
            return new HashSet<int>(Rows("RalvaNix.ProductParameter").Where(x => groups.Contains(Int(x, "ProductParameterGroupID"))).Select(x => Int(x, "ProductParameterID")));
        }

        private static IDictionary<string, object> Variant(IDictionary<string, object> r)
        {
            var v = StandInData.NewRow(r);
            var variant = Rows("RalvaNix.ProductVariant").FirstOrDefault(x => Int(x, "ProductVariantID") == Int(r, "ProductVariantID"));
            if (!v.ContainsKey("Label")) v["Label"] = variant == null ? null : Get(variant, "Title");
            foreach (var c in new[] { "PiecesPerBox", "BoxesPerPallet" }) if (!v.ContainsKey(c)) v[c] = null;
            return v;
        }

        private static IEnumerable<IDictionary<string, object>> Categories(QueryDataParameters p)
        {
            var siteId = ValidationHelper.GetInteger(p["SiteID"], 0);
            var culture = Str(p, "Culture");
            var sites = Rows("RalvaNix.ProductCategorySite");
            var texts = Rows("RalvaNix.ProductCategoryText").Where(t => Eq(t, "Culture", culture)).ToList();
            var descriptions = Rows("RalvaNix.ProductCategoryDescription").Where(t => Eq(t, "Culture", culture)).ToList();
            var products = new HashSet<int>(Products(p).Where(r => Eq(r, "IsEnabled", true)).Select(r => Int(r, "ProductID")));
            var links = Rows("RalvaNix.CategoryProduct");
            foreach (var c in Rows("RalvaNix.ProductCategory"))
            {
                var id = Int(c, "ProductCategoryID");
                if (Int(c, "ProductCategorySiteID") != siteId && !sites.Any(s => Int(s, "ProductCategoryID") == id && Int(s, "SiteID") == siteId)) continue;
                var r = StandInData.NewRow(c);
                var text = texts.FirstOrDefault(t => Int(t, "ProductCategoryID") == id);
                var description = descriptions.FirstOrDefault(t => Int(t, "ProductCategoryID") == id);
                r["Title"] = text == null ? null : Get(text, "Title");
                r["Description"] = description != null ? Get(description, "Description") : text == null ? null : Get(text, "Description");
                r["Culture"] = text == null ? null : culture;
                r["Products"] = links.Where(l => Int(l, "ProductCategoryID") == id && products.Contains(Int(l, "ProductID"))).Select(l => Int(l, "ProductID")).Distinct().Count();
                yield return r;
            }
        }
    }
}
