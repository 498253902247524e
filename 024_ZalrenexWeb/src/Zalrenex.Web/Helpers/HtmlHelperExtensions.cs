/*
 * Appends the file's last-write time in ticks as a "v" query value, so clients fetch a static file
 * again after it changes.
 */
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;

namespace Zalrenex.Web.Helpers
{
    public static class HtmlHelperExtensions
    {
        public static string StaticContentVersioned(this HtmlHelper html, string relativePath)
        {
            // The versioned path is cached under the relative path with a dependency on the file.
            // Editing the file evicts the entry, so the next call recomputes it. The path needs a
            // leading "/" because "~" is prefixed to it.
            var cachedValue = HttpRuntime.Cache[relativePath];

            if (cachedValue == null)
            {
                var physicalPath = HostingEnvironment.MapPath("~" + relativePath);
                var lastModified = System.IO.File.GetLastWriteTime(physicalPath);

                var versioned = $"{relativePath}?v={lastModified.Ticks}";

                HttpRuntime.Cache.Insert(relativePath, versioned,
                    new System.Web.Caching.CacheDependency(physicalPath));
            }

            return HttpRuntime.Cache[relativePath] as string;
        }
    }
}
