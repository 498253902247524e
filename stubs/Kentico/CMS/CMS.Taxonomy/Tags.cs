// Stand-in for Kentico 12 (CMS.Taxonomy): tags (CMS.Tag) of the pages' DocumentTags.
using System;
using System.Collections.Generic;
using System.Linq;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.Taxonomy
{
    public class TagInfo : AbstractInfo<TagInfo>
    {
        public const string OBJECT_TYPE = "cms.tag";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(TagInfoProvider), OBJECT_TYPE, "CMS.Tag", "TagID", null, "TagGUID", "TagName", "TagName", null, null, "TagGroupID", null);

        public TagInfo() : base(TYPEINFO) { }

        public int TagID { get => GetIntegerValue("TagID", 0); set => SetValue("TagID", value); }
        public string TagName { get => GetStringValue("TagName", ""); set => SetValue("TagName", value); }
        public int TagGroupID { get => GetIntegerValue("TagGroupID", 0); set => SetValue("TagGroupID", value); }
        public int TagCount { get => GetIntegerValue("TagCount", 0); set => SetValue("TagCount", value); }
    }

    public class TagInfoProvider : AbstractInfoProvider<TagInfo, TagInfoProvider>
    {
        public TagInfoProvider() : base(TagInfo.TYPEINFO) { }

        public static ObjectQuery<TagInfo> GetTags() => ProviderObject.GetObjectQuery();

        internal static List<TagInfo> GetTags(string documentTags, int siteId)
        {
            // siteId is ignored; a missing name becomes a tag with TagGroupID 0 and TagCount 1,
            // and existing counts stay unchanged, whereas each Kentico tag belongs to a tag group.
            var names = (documentTags ?? "").Split(',').Select(t => t.Trim().Trim('"').Trim()).Where(t => t != "").Distinct(StringComparer.OrdinalIgnoreCase);
            var result = new List<TagInfo>();
            foreach (var name in names)
            {
                var tag = GetTags().WhereEquals("TagName", name).FirstObject;
                if (tag == null)
                {
                    tag = new TagInfo { TagName = name, TagCount = 1 };
                    ProviderObject.SetInfo(tag);
                }
                result.Add(tag);
            }
            return result;
        }
    }
}
