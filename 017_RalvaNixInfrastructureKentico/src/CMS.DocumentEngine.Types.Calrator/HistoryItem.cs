/*
 * Typed access to a tree node whose data class is Calrator.HistoryItem. Each property reads one
 * named field through GetValue and converts it with ValidationHelper, falling back to a fixed
 * default when the field is empty or cannot be converted. Each setter writes the value back
 * through SetValue. A nested Fields object is created once in the constructor and bound to the
 * same node, so reading or writing through either path touches the same stored values. Image is
 * kept on the node as a Guid, while the Fields view resolves that field into a DocumentAttachment
 * and offers no setter for it.
 */
using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.Calrator
{
    /// <summary>
    /// Represents a content item of type HistoryItem.
    /// </summary>
    public class HistoryItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.HistoryItem";


        /// <summary>
        /// The instance of the class that provides extended API for working with HistoryItem fields.
        /// </summary>
        private readonly HistoryItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// HistoryItemID.
        /// </summary>
        [DatabaseIDField]
        public int HistoryItemID
        {
            get
            {
                // GetValue returns an untyped object, so GetInteger converts it. A missing or
                // unconvertible value gives 0 rather than throwing, so callers cannot tell an
                // empty key from a stored 0.
                return ValidationHelper.GetInteger(GetValue("HistoryItemID"), 0);
            }
            set
            {
                // The int is passed on unchanged, with no range check here, so 0 or a negative
                // value reaches the node as given.
                SetValue("HistoryItemID", value);
            }
        }


        /// <summary>
        /// Title.
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get
            {
                // An empty string is the fallback, so callers get "" instead of null when no title
                // is stored.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Text.
        /// </summary>
        [DatabaseField]
        public string Text
        {
            get
            {
                // Text follows the same rule as Title: a missing value reads back as "", never
                // null.
                return ValidationHelper.GetString(GetValue("Text"), @"");
            }
            set
            {
                SetValue("Text", value);
            }
        }


        /// <summary>
        /// Year.
        /// </summary>
        [DatabaseField]
        public string Year
        {
            get
            {
                // Year is kept as text with no numeric parsing. A value such as "1998" or any
                // other string passes through unchanged, and a missing one reads as "".
                return ValidationHelper.GetString(GetValue("Year"), @"");
            }
            set
            {
                SetValue("Year", value);
            }
        }


        /// <summary>
        /// Image.
        /// </summary>
        [DatabaseField]
        public Guid Image
        {
            get
            {
                // With no stored image this returns Guid.Empty, not null, because Guid is a value
                // type. Callers must compare against Guid.Empty to detect a missing image.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                // Only the Guid is written to the node. Fields.Image later reads this same "Image"
                // field to produce a DocumentAttachment.
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// Layout.
        /// </summary>
        [DatabaseField]
        public string Layout
        {
            get
            {
                // Unlike the other text fields, the fallback here is "title-year" rather than "".
                // A node with no stored layout therefore reads as "title-year", and callers never
                // see an empty layout unless one was saved explicitly.
                return ValidationHelper.GetString(GetValue("Layout"), @"title-year");
            }
            set
            {
                SetValue("Layout", value);
            }
        }


        /// <summary>
        /// IsHidden.
        /// </summary>
        [DatabaseField]
        public bool IsHidden
        {
            get
            {
                // A missing or unconvertible value reads as false, so an item counts as visible
                // unless IsHidden was set to true.
                return ValidationHelper.GetBoolean(GetValue("IsHidden"), false);
            }
            set
            {
                SetValue("IsHidden", value);
            }
        }


        /// <summary>
        /// DocumentPageTitle.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                // The C# name carries a "1" suffix, but the stored field is "DocumentPageTitle".
                // The string key, not the property name, decides which field is read, so both must
                // stay as they are.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }


        /// <summary>
        /// DocumentPageDescription.
        /// </summary>
        [DatabaseField]
        public string DocumentPageDescription1
        {
            get
            {
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
            }
            set
            {
                SetValue("DocumentPageDescription", value);
            }
        }


        /// <summary>
        /// UseCustomUrlPath.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                // Defaults to false when nothing is stored, so a custom URL path is off unless it
                // was set explicitly.
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }


        /// <summary>
        /// DocumentAlias.
        /// </summary>
        [DatabaseField]
        public string DocumentAlias
        {
            get
            {
                // The alias is read raw with an empty-string fallback. No normalisation happens
                // here.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
            }
            set
            {
                SetValue("DocumentAlias", value);
            }
        }


        /// <summary>
        /// DocumentUrlPath.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                // Same naming split as DocumentPageTitle1: the property name ends in "1", but the
                // key is "DocumentUrlPath".
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of HistoryItem.
        /// </summary>
        [RegisterProperty]
        public HistoryItemFields Fields
        {
            get
            {
                // Returns the single wrapper built in the constructor. Because the field is
                // readonly and assigned there, this is never null on a constructed node.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItem"/> class.
        /// </summary>
        public HistoryItem() : base(CLASS_NAME)
        {
            // Passing this binds the wrapper to this node, so its getters and setters forward
            // here. The assignment must be in the constructor because mFields is readonly.
            mFields = new HistoryItemFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with HistoryItem fields.
        /// </summary>
        [RegisterAllProperties]
        public class HistoryItemFields : AbstractHierarchicalObject<HistoryItemFields>
        {
             /// <summary>
            /// The content item of type HistoryItem that is a target of the extended API.
            /// </summary>
            private readonly HistoryItem mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="HistoryItemFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public HistoryItemFields(HistoryItem instance)
            {
                // Only the reference is stored, so the wrapper and the node share state. A null
                // instance would make every accessor throw NullReferenceException.
                mInstance = instance;
            }
            
            /// <summary>
            /// HistoryItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    // Forwards to HistoryItemID, so the 0 fallback applies here too.
                    return mInstance.HistoryItemID;
                }
                set
                {
                    mInstance.HistoryItemID = value;
                }
            }
            

            /// <summary>
            /// Title.
            /// </summary>
            public string Title
            {
                get
                {
                    return mInstance.Title;
                }
                set
                {
                    mInstance.Title = value;
                }
            }
            

            /// <summary>
            /// Text.
            /// </summary>
            public string Text
            {
                get
                {
                    return mInstance.Text;
                }
                set
                {
                    mInstance.Text = value;
                }
            }
            

            /// <summary>
            /// Year.
            /// </summary>
            public string Year
            {
                get
                {
                    return mInstance.Year;
                }
                set
                {
                    mInstance.Year = value;
                }
            }

            /// <summary>
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Resolves the "Image" field into a DocumentAttachment on every read. There is
                    // no setter, so changing the image means assigning the Guid through
                    // HistoryItem.Image on the node.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }
            

            /// <summary>
            /// Layout.
            /// </summary>
            public string Layout
            {
                get
                {
                    // Passes through the node's value, including the "title-year" fallback.
                    return mInstance.Layout;
                }
                set
                {
                    mInstance.Layout = value;
                }
            }
            

            /// <summary>
            /// IsHidden.
            /// </summary>
            public bool IsHidden
            {
                get
                {
                    // Reads through to the node, so the false fallback carries over.
                    return mInstance.IsHidden;
                }
                set
                {
                    mInstance.IsHidden = value;
                }
            }
            

            /// <summary>
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Exposes the field under the unsuffixed name DocumentPageTitle while
                    // forwarding to DocumentPageTitle1.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }
            

            /// <summary>
            /// DocumentPageDescription.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    // Unsuffixed alias for DocumentPageDescription1, which reads the
                    // "DocumentPageDescription" field.
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    mInstance.DocumentPageDescription1 = value;
                }
            }
            

            /// <summary>
            /// UseCustomUrlPath.
            /// </summary>
            public bool UseCustomUrlPath
            {
                get
                {
                    return mInstance.UseCustomUrlPath;
                }
                set
                {
                    mInstance.UseCustomUrlPath = value;
                }
            }
            

            /// <summary>
            /// DocumentAlias.
            /// </summary>
            public string DocumentAlias
            {
                get
                {
                    return mInstance.DocumentAlias;
                }
                set
                {
                    // A write here goes straight into the node's "DocumentAlias" field through the
                    // outer setter.
                    mInstance.DocumentAlias = value;
                }
            }
            

            /// <summary>
            /// DocumentUrlPath.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // Unsuffixed alias for DocumentUrlPath1, backed by the "DocumentUrlPath"
                    // field.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }
            
        }
        #endregion
    }
}
