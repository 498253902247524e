/*
 * Gives typed access to the data of one Dorbebex.OurHistoryPage page. Each property maps to one
 * named column through GetValue and SetValue. Reads pass through ValidationHelper, so absent or
 * unconvertible data yields 0, false, Guid.Empty, an empty string or a fixed hint text. The
 * constructor builds a single OurHistoryPageFields wrapper around the page. Each wrapper member
 * forwards to that page, so there is no second copy of the values. The wrapper's Image member is
 * the exception in kind: it is read-only and returns a resolved DocumentAttachment instead of the
 * stored Guid.
 */
using System;
using System.Data;
using System.Text;

using CMS;
using CMS.Base;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.EmailEngine;
using CMS.Globalization;
using CMS.Helpers;
using CMS.IO;
using CMS.MediaLibrary;
using CMS.Newsletters;
using CMS.OnlineForms;
using CMS.Relationships;
using CMS.Search;
using CMS.SiteProvider;
using CMS.Taxonomy;


namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type OurHistoryPage.
    /// </summary>
    public class OurHistoryPage : TreeNode
    {
    #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.OurHistoryPage";


        /// <summary>
        /// The instance of the class that provides extended API for working with OurHistoryPage fields.
        /// </summary>
        private readonly OurHistoryPageFields mFields;

        
        /// <summary>
        /// Field information.
        /// </summary>
        [RegisterProperty]
        public OurHistoryPageFields Fields
        {
            get
            {
                // Always the wrapper made in the constructor; the readonly field keeps it fixed
                // for the page's lifetime.
                return mFields;
            }
        }



        #endregion


        #region "Properties"

        /// <summary>
        /// OurHistoryPageID.
        /// </summary>
        [DatabaseIDField]
        public int OurHistoryPageID
        {
            get
            {
                // Falls back to 0 when the column is null or not convertible to an int.
                return ValidationHelper.GetInteger(GetValue("OurHistoryPageID"), 0);
            }
            set
            {
                // Must use the same column string as the getter above; otherwise a written ID is
                // not what is read back.
                SetValue("OurHistoryPageID", value);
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
                // Returns an empty string instead of null when the column is unset.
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
                return ValidationHelper.GetString(GetValue("Text"), @"");
            }
            set
            {
                SetValue("Text", value);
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
                // Guid.Empty comes back when no value is stored or it is not a valid Guid.
                // Fields.Image resolves this same column into an attachment.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// Image help.
        /// </summary>
        public string ImageHelp
        {
            get
            {
                // Carries no DatabaseField attribute, unlike the surrounding properties. When
                // empty, it returns the fixed hint text, whose figures are consistent: 101x95
                // scaled by 4 gives 404x380.
                return ValidationHelper.GetString(GetValue("ImageHelp"), @"Image aspect ratio is 101x95. Minimum size is 404x380px.");
            }
            set
            {
                SetValue("ImageHelp", value);
            }
        }


        /// <summary>
        /// Document page title.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                // Reads the DocumentPageTitle column; the 1 suffix appears only in the C# name.
                // Fields.DocumentPageTitle exposes the same value without it.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }


        /// <summary>
        /// Document page description.
        /// </summary>
        [DatabaseField]
        public string DocumentPageDescription1
        {
            get
            {
                // Uses the DocumentPageDescription column and returns an empty string when unset.
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
            }
            set
            {
                SetValue("DocumentPageDescription", value);
            }
        }


        /// <summary>
        /// Use custom URL path.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                // Returns false for an unset or non-boolean value, so an untouched page reads as
                // not using a custom path.
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }


        /// <summary>
        /// Document alias.
        /// </summary>
        [DatabaseField]
        public string DocumentAlias
        {
            get
            {
                // Empty string when no alias is stored.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
            }
            set
            {
                SetValue("DocumentAlias", value);
            }
        }
        

        /// <summary>
        /// Document URL path.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                // Maps to the DocumentUrlPath column despite the suffixed property name.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor.
        /// </summary>
        public OurHistoryPage() : base(CLASS_NAME)
        {
            // The wrapper receives this page itself, so its getters always reflect the page's
            // current values and its setters change the page directly.
            mFields = new OurHistoryPageFields(this);
        }

        #endregion

#region "Type field definitions"

        /// <summary>
        /// Type fields.
        /// </summary>
        [RegisterAllProperties]
        public class OurHistoryPageFields : AbstractHierarchicalObject<OurHistoryPageFields>
        {
            /// <summary>
            /// The content item of type OurHistoryPage that is a target of the extended API.
            /// </summary>
            private readonly OurHistoryPage mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="OurHistoryPageFields" /> class.
            /// </summary>
            /// <param name="instance">Instance of the parent object.</param>
            public OurHistoryPageFields(OurHistoryPage instance)
            {
                // Kept without a null check. Every member dereferences it, so a null instance
                // fails on first member access.
                mInstance = instance;
            }


            /// <summary>
            /// OurHistoryPageID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is an alias for OurHistoryPageID and shares its 0 fallback.
                    return mInstance.OurHistoryPageID;
                }
                set
                {
                    mInstance.OurHistoryPageID = value;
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
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Looks up the attachment for the Image column instead of returning its Guid.
                    // Being read-only, it cannot change the image; use the page's Image property
                    // for that.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }


            /// <summary>
            /// Image help.
            /// </summary>
            public string ImageHelp
            {
                get
                {
                    return mInstance.ImageHelp;
                }
                set
                {
                    mInstance.ImageHelp = value;
                }
            }


            /// <summary>
            /// Document page title.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Forwards to the suffixed page property, which uses the DocumentPageTitle
                    // column.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }


            /// <summary>
            /// Document page description.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    // Forwards to DocumentPageDescription1, which uses the DocumentPageDescription
                    // column.
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    mInstance.DocumentPageDescription1 = value;
                }
            }


            /// <summary>
            /// Use custom URL path.
            /// </summary>
            public bool UseCustomUrlPath
            {
                get
                {
                    // Passes straight through to the page flag, including its false fallback.
                    return mInstance.UseCustomUrlPath;
                }
                set
                {
                    mInstance.UseCustomUrlPath = value;
                }
            }


            /// <summary>
            /// Document alias.
            /// </summary>
            public string DocumentAlias
            {
                get
                {
                    return mInstance.DocumentAlias;
                }
                set
                {
                    mInstance.DocumentAlias = value;
                }
            }


            /// <summary>
            /// Document URL path.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // Forwards to DocumentUrlPath1, which uses the DocumentUrlPath column.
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
