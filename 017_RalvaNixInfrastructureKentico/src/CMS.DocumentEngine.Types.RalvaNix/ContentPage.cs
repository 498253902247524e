/*
 * Maps the RalvaNix.ContentPage page type onto a TreeNode subclass whose properties read columns
 * through GetValue with typed fallbacks and write them through SetValue. Three properties carry a
 * "1" suffix but still read and write the unsuffixed columns DocumentPageTitle,
 * DocumentPageDescription and DocumentUrlPath. The nested ContentPageFields class forwards each of
 * its properties to the owning page and exposes those three under the unsuffixed column names. The
 * constructor binds the node to its data class before creating that wrapper with a reference to
 * itself.
 */
using System.Data;
using System.Text;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// Represents a content item of type RalvaNix.ContentPage.
    /// </summary>
    public class ContentPage : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.ContentPage";

        /// <summary>
        /// The instance of the class that provides extended API for working with ContentPage fields.
        /// </summary>
        private readonly ContentPageFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class ContentPageFields : AbstractHierarchicalObject<ContentPageFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly ContentPage mInstance;

            /// <summary>
            /// Initializes a new instance of the ContentPageFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public ContentPageFields(ContentPage instance)
            {
                // Every property of the wrapper goes through this reference, so the wrapper and
                // the page always show the same column values.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// ContentPageID.
            /// </summary>
            public int ID
            {
                get
                {
                    // Fields.ID is just another name for ContentPageID.
                    return mInstance.ContentPageID;
                }
                set
                {
                    mInstance.ContentPageID = value;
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
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // The wrapper drops the "1" suffix, so Fields.DocumentPageTitle and
                    // ContentPage.DocumentPageTitle1 are the same "DocumentPageTitle" column.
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
                    // Reads the page's boolean directly, so an unset column reads as false here
                    // too.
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
                    // Fields.DocumentUrlPath maps to DocumentUrlPath1 and therefore to the
                    // "DocumentUrlPath" column, matching DocumentAlias, which has no suffix on
                    // either side.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// ContentPageID.
        /// </summary>
        [DatabaseIDField]
        public int ContentPageID
        {
            get
            {
                // The integer fallback is 0 when the column is empty or unconvertible.
                return ValidationHelper.GetInteger(GetValue("ContentPageID"), 0);
            }
            set
            {
                SetValue("ContentPageID", value);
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
                return ValidationHelper.GetString(GetValue("Title"), "");
            }
            set
            {
                SetValue("Title", value);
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
                // The property name carries a "1" suffix, but the column key is
                // "DocumentPageTitle". Code that builds column names from property names must use
                // the unsuffixed key.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), "");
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
                // A null description reads as an empty string, so callers never receive null from
                // this getter.
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), "");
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
                // A page with no stored UseCustomUrlPath reads as false, not as an error or null.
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
                // An empty result covers both an unset alias and a stored empty one.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), "");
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
                // Reads and writes the "DocumentUrlPath" column despite the suffixed property
                // name; the same holds for the setter below.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), "");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with ContentPage fields.
        /// </summary>
        [RegisterProperty]
        public ContentPageFields Fields
        {
            get
            {
                // Always the instance built in the constructor.
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the ContentPage class.
        /// </summary>
        public ContentPage() : base(CLASS_NAME)
        {
            // Placed after base(CLASS_NAME) so the node is already bound to RalvaNix.ContentPage
            // when the wrapper captures it; the readonly field is set nowhere else.
            mFields = new ContentPageFields(this);
        }

        #endregion
    }
}
