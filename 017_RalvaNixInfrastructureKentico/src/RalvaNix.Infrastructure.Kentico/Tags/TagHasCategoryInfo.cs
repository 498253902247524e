/*
 * Defines the data object that links a tag to a tag category. It is registered under its own
 * object type, with TagHasCategoryID as its primary key. Its two integer properties hold the
 * TagCategoryID and TagID columns and read as 0 when the value is missing or cannot be converted.
 * Saving and deleting go through TagHasCategoryInfoProvider. As in TagCategoryInfo, the
 * constructors build an empty object, an object from a data row, or an object from serialized
 * state.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using Jalvetix;

[assembly: RegisterObjectType(typeof(TagHasCategoryInfo), TagHasCategoryInfo.OBJECT_TYPE)]

namespace Jalvetix
{
    /// <summary>
    /// Data container class for <see cref="TagHasCategoryInfo"/>.
    /// </summary>
    [Serializable]
    public class TagHasCategoryInfo : AbstractInfo<TagHasCategoryInfo>
    {
        public const string OBJECT_TYPE = "jalvetix.taghascategory";

        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(TagHasCategoryInfoProvider), OBJECT_TYPE, "Jalvetix.TagHasCategory", "TagHasCategoryID", null, null, null, null, null, null, null, null)
        {
            ModuleName = "Jalvetix",
            TouchCacheDependencies = true,
        };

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
        public virtual int TagID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("TagID"), 0);
            }
            set
            {
                SetValue("TagID", value);
            }
        }

        /// <summary>
        /// Deleting and saving are routed to the provider's static methods.
        /// </summary>
        protected override void DeleteObject()
        {
            TagHasCategoryInfoProvider.DeleteTagHasCategoryInfo(this);
        }

        protected override void SetObject()
        {
            TagHasCategoryInfoProvider.SetTagHasCategoryInfo(this);
        }

        /// <summary>
        /// Deserialization constructor that restores state against TYPEINFO.
        /// </summary>
        protected TagHasCategoryInfo(SerializationInfo info, StreamingContext context)
            : base(info, context, TYPEINFO)
        {
        }

        public TagHasCategoryInfo()
            : base(TYPEINFO)
        {
        }

        public TagHasCategoryInfo(DataRow dr)
            : base(TYPEINFO, dr)
        {
        }
    }
}
