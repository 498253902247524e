/*
 * Sets the alias and URL path of content-only documents whose page type inherits from one of
 * several base page classes, keeping each alias unique among documents of the same class, site and
 * culture. SetDocumentAlias chooses the alias source, passes it to GetUniqueDocumentAlias, and
 * then rebuilds DocumentUrlPath from the parent's path unless the document uses a custom path.
 * GetUniqueDocumentAlias normalizes the alias, caps it at 400 characters and loads existing
 * aliases that share its prefix. It then appends " (n)" until the alias is free, throwing after a
 * fixed number of tries.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace RalvaNix.Application.GlobalEvents.Helpers
{
    public class DocumentUrlHelper
    {
        /// <summary>
        /// The hard cap for an alias. The uniqueness query reserves 6 of these characters for a
        /// numbering suffix.
        /// </summary>
        private const int MaxAliasLength = 400;

        public static void SetDocumentAlias(TreeNode node, bool forceDocumentName = false)
        {
            // DataClassInfo is a non-public instance property read by reflection. If GetProperty
            // finds no such property it returns null and the call throws.
            var dataClassInfo = (DataClassInfo)node.GetType().GetProperty("DataClassInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(node);
            // IsClassInherited checks only ancestors, so a class named exactly like one of the
            // base classes does not match itself.
            if (dataClassInfo.ClassIsContentOnly && (IsClassInherited(dataClassInfo, "Dorbebex.BasePage") || IsClassInherited(dataClassInfo, "Zalrenex.BasePage") || IsClassInherited(dataClassInfo, "Donuts.BasePage") || IsClassInherited(dataClassInfo, "RalvaNix.BasePage") || IsClassInherited(dataClassInfo, "Calrator.BasePage")))
            {
                var documentAlias = node.GetStringValue("DocumentAlias", string.Empty);
                bool useCustomUrlPath = node.GetBooleanValue("UseCustomUrlPath", false);

                if (forceDocumentName || string.IsNullOrEmpty(documentAlias))
                {
                    // With forceDocumentName, or when there is no alias, DocumentName is used,
                    // limited to 50 characters with a "..." suffix when cut.
                    documentAlias = TextHelper.LimitLength(node.DocumentName, 50, "...", false, CutTextEnum.End);
                }

                documentAlias = GetUniqueDocumentAlias(
                    documentAlias,
                    node.DocumentID,
                    node.DocumentCulture,
                    node.NodeSiteName,
                    dataClassInfo);

                node.SetValue("DocumentAlias", documentAlias);

                if (!useCustomUrlPath)
                {
                    // Strips the culture prefix from the parent path. For example, culture "en-US"
                    // and parent "/en-US/products/" give "products", so the path becomes
                    // "/en-US/products/alias". A null parent or a parent path of "/en-US" gives
                    // "/en-US/alias".
                    var culturePrefixRegex = new Regex($"^/?{node.DocumentCulture}(/|$)", RegexOptions.IgnoreCase);
                    var parentUrlPath = culturePrefixRegex.Replace(node.Parent?.DocumentUrlPath ?? string.Empty, string.Empty).Trim('/');

                    node.DocumentUrlPath = string.IsNullOrEmpty(parentUrlPath)
                        ? $"/{node.DocumentCulture}/{documentAlias}"
                        : $"/{node.DocumentCulture}/{parentUrlPath}/{documentAlias}";
                }
            }
        }

        public static string GetUniqueDocumentAlias(string documentAlias, int documentId, string documentCulture,
            string siteName, DataClassInfo dataClassInfo)
        {
            // An empty alias is returned as empty, without a uniqueness check.
            if (string.IsNullOrEmpty(documentAlias))
            {
                return string.Empty;
            }

            documentAlias = TreePathUtils.GetSafeNodeAlias(documentAlias, siteName).ToLower();
            documentAlias = EnsureMaxDocumentAliasLength(documentAlias);

            // Strip a trailing numbering suffix such as " (2)"
            var queryOriginalAlias = documentAlias;
            // A trailing numbering suffix is removed to get the base name, so "bread (2)" queries
            // on "bread". If stripping leaves nothing, the full alias is kept.
            if (queryOriginalAlias.EndsWith(")", StringComparison.Ordinal))
            {
                queryOriginalAlias = Regex.Replace(queryOriginalAlias, @"[ " + URLHelper.ForbiddenCharactersReplacement(siteName) + @"](\(\d+\))$", String.Empty);
                if (queryOriginalAlias == String.Empty)
                {
                    queryOriginalAlias = documentAlias;
                }
            }

            // Limit available characters count, since the numbering will be added in cycle later
            var queryAlias = TextHelper.LimitLength(queryOriginalAlias, MaxAliasLength - 6, String.Empty, false, CutTextEnum.End);

            // Get all documents with the same alias
            var query =
                DocumentHelper.GetDocuments(dataClassInfo.ClassName)
                                            .Distinct(true)
                                            .Columns("DocumentAlias")
                                            .OnSite(siteName)
                                            .Culture(documentCulture)
                                            .WhereStartsWith("DocumentAlias", queryAlias)
                                            .WhereNotEquals("DocumentID", documentId);

            // The query keeps documents of the same class, site and culture whose alias starts
            // with the 394-character prefix, excluding this document itself.
            var ds = query.Result;

            if (DataHelper.DataSourceIsEmpty(ds))
            {
                // Add new alias if no documents found
                return documentAlias;
            }

            var dt = ds.Tables[0];

            int count = 1;

            // Check unique alias
            while (true)
            {
                // Looks for an exact match of the current candidate among the loaded aliases, with
                // quotes escaped for the DataTable filter.
                if (dt.Select("DocumentAlias = '" + SqlHelper.EscapeQuotes(documentAlias) + "'").Length == 0)
                {
                    return documentAlias;
                }

                // For example, with count 3 the suffix " (3)" is 4 characters long, so the base is
                // cut to 396 and "bread" becomes "bread (3)". If "bread" is taken, the first
                // candidate tried is "bread (1)".
                int charsOffset = $" ({count})".Length;
                int bufferMargin = MaxAliasLength - charsOffset;
                
                // Create new alias
                documentAlias = (queryOriginalAlias.Length > bufferMargin) ? queryOriginalAlias.Substring(0, bufferMargin) : queryOriginalAlias;
                documentAlias = TreePathUtils.GetSafeNodeAlias($"{documentAlias} ({count})", siteName);

                // The original alias and suffixes 1 to 999 are tested. Building the 1000th
                // candidate ends the loop and the method throws.
                if (count >= 1000)
                {
                    break;
                }

                count++;
            }

            throw new Exception("[GetUniqueDocumentAlias]: The maximum number of tries to get a unique document alias was reached.");
        }

        public static string EnsureMaxDocumentAliasLength(string documentAlias)
        {
            return TextHelper.LimitLength(documentAlias, MaxAliasLength, String.Empty, false, CutTextEnum.End);
        }

        /// <summary>
        /// Walks the inheritance chain through ClassInheritsFromClassID until the provider returns
        /// no class, comparing each ancestor's ClassName exactly.
        /// </summary>
        private static bool IsClassInherited(DataClassInfo dataClassInfom, string baseClassName)
        {
            var parentDataClassInfo = DataClassInfoProvider.GetDataClassInfo(dataClassInfom.ClassInheritsFromClassID);

            while (parentDataClassInfo != null)
            {
                if (parentDataClassInfo.ClassName == baseClassName)
                {
                    return true;
                }

                parentDataClassInfo = DataClassInfoProvider.GetDataClassInfo(parentDataClassInfo.ClassInheritsFromClassID);
            }

            return false;
        }
    }
}
