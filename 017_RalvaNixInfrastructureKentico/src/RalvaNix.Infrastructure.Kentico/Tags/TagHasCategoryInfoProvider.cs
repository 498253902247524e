using System.Linq;
using CMS.DataEngine;
using CMS.Helpers;

using CMS.Base;
using CMS.Taxonomy;



namespace Jalvetix
{
	/// <summary>
	/// Class providing <see cref="TagHasCategoryInfo"/> management.
	/// </summary>
	public class TagHasCategoryInfoProvider : AbstractInfoProvider<TagHasCategoryInfo, TagHasCategoryInfoProvider>
	{
		#region "Public methods - Basic"

		/// <summary>
		/// Returns a query for all the <see cref="TagHasCategoryInfo"/> objects.
		/// </summary>			
		public static ObjectQuery<TagHasCategoryInfo> GetTagHasCategories()
		{
			return ProviderObject.GetObjectQuery();
		}

        public static TagHasCategoryInfo GetTagHasCategoryInfo(int tagcategoryId, int tagId)
        {
            var cat = GetTagHasCategories().TopN(1).WhereEquals("TagCategoryID", tagcategoryId).WhereEquals("TagID", tagId).FirstOrDefault();
            return cat;
        }
        /// <summary>
        /// Sets (updates or inserts) specified tag category assignment.
        /// </summary>
        /// <param name="infoObj">Tag category assignment to be set</param>
        public static void SetTagHasCategoryInfo(TagHasCategoryInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified tag category assignment.
        /// </summary>
        /// <param name="infoObj">Tag category assignment to be deleted</param>
        public static void DeleteTagHasCategoryInfo(TagHasCategoryInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }

        /// <summary>
        /// Removes the tag category from the tag, if assigned.
        /// </summary>
        /// <param name="tagcategoryId">Tag category ID</param>
        /// <param name="tagId">Tag ID</param>
        public static void RemoveTagCategoryFromTag(int tagcategoryId, int tagId)
        {
            var cat = GetTagHasCategoryInfo(tagcategoryId, tagId);
            if (cat != null)
            {
                DeleteTagHasCategoryInfo(cat);
            }
        }

        /// <summary>
        /// Assigns the tag category to the tag.
        /// </summary>
        /// <param name="tagcategoryId">Tag category ID</param>
        /// <param name="tagId">Tag ID</param>
        public static void AddTagCategoryToTag(int tagcategoryId, int tagId)
        {
            SetTagHasCategoryInfo(new TagHasCategoryInfo { TagCategoryID = tagcategoryId, TagID = tagId });
        }

        #endregion
    }
}
