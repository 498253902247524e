/*
 * Caches two things per page type: the class name from its public static CLASS_NAME field, and a
 * column list. The column list is built from that class's own columns plus a fixed set of document
 * and node columns. The column lookup goes through the class-name cache, so a name registered with
 * RegisterPageTypeClassName before the first lookup also decides which columns are read.
 */
namespace RalvaNix.Infrastructure.Kentico
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Reflection;
    using CMS.DataEngine;

    public static class PageTypeInfoCache
    {
        private static ConcurrentDictionary<Type, string> pageTypes = new ConcurrentDictionary<Type, string>();
        /// <summary>
        /// This is kept apart from pageTypes, so registering a class name later does not reset
        /// columns already built for that type.
        /// </summary>
        private static ConcurrentDictionary<Type, IEnumerable<string>> pageColumns = new ConcurrentDictionary<Type, IEnumerable<string>>();

        public static string GetPageTypeClassName<TInfo>()
        {
            var t = typeof(TInfo);

            return pageTypes.GetOrAdd(t, l =>
            {
                return (string) l.InvokeMember("CLASS_NAME", BindingFlags.GetField | BindingFlags.Static | BindingFlags.Public, null, null, null);
            });
        }

        public static IEnumerable<string> GetPageTypeColumns<TInfo>()
        {
            var t = typeof(TInfo);

            return pageColumns.GetOrAdd(t, l =>
            {
                var className = GetPageTypeClassName<TInfo>();
                // GetColumns is given a one-element array, so the result holds the columns of this
                // page type's class only.
                var cols = ClassStructureInfo.GetColumns(new string[] {className});

                //Data I tableu enganu vy dostane krome parametru,
                //tez i potrebna pole ze zakladni tabulky dokumentu proto je tu hledam
                //a sjednocuji do jednoho seznamu
                cols.Add("DocumentID");
                cols.Add("DocumentPageTitle");
                cols.Add("DocumentPageDescription");
                cols.Add("DocumentCreatedWhen");
                cols.Add("DocumentUrlPath");
                cols.Add("NodeID");
                cols.Add("NodeGUID");
                cols.Add("NodeParentID");
                cols.Add("NodeOrder");
                cols.Add("NodeAlias");
                cols.Add("NodeAliasPath");
                cols.Add("NodeSiteID");
                cols.Add("DocumentCulture");
                cols.Add("DocumentTags");
                cols.Add("DocumentNamePath");
                cols.Add("DocumentModifiedWhen");
                cols.Add("DocumentPublishFrom");

                // This list, with the appended names, is stored, and the same object is returned
                // to every later caller for this type.
                return cols;
            });
        }

        public static void RegisterPageTypeClassName<TInfo>(string className)
        {
            var t = typeof(TInfo);

            pageTypes.TryAdd(t, className);
        }
    }
}
