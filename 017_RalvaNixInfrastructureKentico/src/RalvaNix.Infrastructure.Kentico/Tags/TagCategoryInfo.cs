/*
 * Defines the tag-category data object for the Kentico object model. The assembly attribute
 * registers the class under its object type, and TYPEINFO ties that type to its provider, its
 * class name and the TagCategoryID primary key. Each property reads and writes a named column
 * through the base object's value store. Saving and deleting go through TagCategoryInfoProvider.
 * The constructors build an empty object, an object from a data row, or an object from serialized
 * state.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using Jalvetix;

[assembly: RegisterObjectType(typeof(TagCategoryInfo), TagCategoryInfo.OBJECT_TYPE)]

namespace Jalvetix
{
    /// <summary>
    /// Data container class for <see cref="TagCategoryInfo"/>.
    /// </summary>
    [Serializable]
    public class TagCategoryInfo : AbstractInfo<TagCategoryInfo>
    {
        /// <summary>
        /// The same object type name is used by the registration attribute and by TYPEINFO, so both
        /// must stay in step.
        /// </summary>
        public const string OBJECT_TYPE = "jalvetix.tagcategory";

        /// <summary>
        /// Only the provider type, object type, class name and ID column are given here; every
        /// remaining type-info argument is null.
        /// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(TagCategoryInfoProvider), OBJECT_TYPE, "Jalvetix.TagCategory", "TagCategoryID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "Jalvetix",
            TouchCacheDependencies = true,
        };

        /// <summary>
        /// Integer getters here and below return 0, and string getters return an empty string, when
        /// the stored value is missing or cannot be converted.
        /// </summary>
        [DatabaseField]
        public virtual int TagCategoryID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("TagCategoryID"), 0);
            }
            set
            {
                SetValue("TagCategoryID", value);
            }
        }

        [DatabaseField]
        public virtual string TagCategoryName
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TagCategoryName"), string.Empty);
            }
            set
            {
                SetValue("TagCategoryName", value);
            }
        }

        [DatabaseField]
        public virtual string TagCategoryDisplayName
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TagCategoryDisplayName"), string.Empty);
            }
            set
            {
                SetValue("TagCategoryDisplayName", value);
            }
        }

        [DatabaseField]
        public virtual int TagCategorySiteID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("TagCategorySiteID"), 0);
            }
            set
            {
                SetValue("TagCategorySiteID", value);
            }
        }

        /// <summary>
        /// Deleting and saving are routed to the provider's static methods rather than handled in
        /// this class.
        /// </summary>
        protected override void DeleteObject()
        {
            TagCategoryInfoProvider.DeleteTagCategoryInfo(this);
        }

        protected override void SetObject()
        {
            TagCategoryInfoProvider.SetTagCategoryInfo(this);
        }

        /// <summary>
        /// Deserialization constructor; it passes TYPEINFO so the restored object carries its type
        /// information.
        /// </summary>
        protected TagCategoryInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }

        public TagCategoryInfo()
            : base(TYPEINFO)
        {
        }

        public TagCategoryInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
