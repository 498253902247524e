/*
 * Provider for tag categories. Its constructor binds TagCategoryInfo.TYPEINFO, and the static set
 * and delete methods forward to the shared ProviderObject instance's SetInfo and DeleteInfo.
 */
using CMS.DataEngine;

namespace Jalvetix
{
    /// <summary>
    /// Class providing <see cref="TagCategoryInfo"/> management.
    /// </summary>
    public class TagCategoryInfoProvider : AbstractInfoProvider<TagCategoryInfo, TagCategoryInfoProvider>
    {
        public TagCategoryInfoProvider()
            : base(TagCategoryInfo.TYPEINFO)
        {
        }

        public static void SetTagCategoryInfo(TagCategoryInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }

        public static void DeleteTagCategoryInfo(TagCategoryInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }
    }
}
