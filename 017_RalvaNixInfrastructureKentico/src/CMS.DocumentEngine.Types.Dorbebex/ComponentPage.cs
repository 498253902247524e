using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type ComponentPage.
    /// </summary>
    public class ComponentPage : CMS.DocumentEngine.TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.ComponentPage";

        /// <summary>
        /// The instance of the class that provides extended API for working with ComponentPage fields.
        /// </summary>
        private readonly ComponentPageFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the ID field.
        /// </summary>
        [DatabaseIDField]
        public int ComponentPageID
        {
            get
            {
                // Reads "ComponentPageID". A missing or unconvertible value gives 0, so a zero ID
                // and a missing one look the same.
                return ValidationHelper.GetInteger(GetValue("ComponentPageID"), 0);
            }
            set
            {
                // Uses the same key as the getter. The two must change together and match the
                // column name.
                SetValue("ComponentPageID", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the Title (for internal use) field.
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get
            {
                // Falls back to the supplied default instead of null, so a null written here does
                // not come back as null.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the Page title field.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                // The column key is "DocumentPageTitle", without the 1 suffix on the property.
                // Renaming the property keeps the column, and changing the string moves it.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                // Paired with the getter's key, so keep the two identical.
                SetValue("DocumentPageTitle", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the Page description field.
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
        /// Gets or sets the value of the Use custom URL field.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                // With nothing convertible stored, the result is false, so the custom URL path
                // counts as off unless explicitly true.
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the URL path (for internal use) field.
        /// </summary>
        [DatabaseField]
        public string DocumentAlias
        {
            get
            {
                return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
            }
            set
            {
                SetValue("DocumentAlias", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the URL path field.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                // Reads "DocumentUrlPath" under the suffixed name. Fields exposes it as
                // DocumentUrlPath.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }


        /// <summary>
        /// Provides access to all source fields which are stored in a database. In the fields container, every field name is represented by a readable property, which simplifies development and makes the code clearer. This fields container is accessible through the API and is recommended for manipulation with ComponentPage fields. Please be aware that this container covers only fields of the document type, but there is an extended fields container, which also provides access to special fields of the page. To get values from the container, write page.Fields.FieldName or use typed page.GetDefaultFieldName method, to set values, you can write page.Fields.FieldName = value.
        /// </summary>
        [RegisterProperty]
        public ComponentPageFields Fields
        {
            // The readonly instance built in the constructor, shared by all callers of this page.
            get { return mFields; }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentPage"/> class.
        /// </summary>
        public ComponentPage() : base(CLASS_NAME)
        {
            // CLASS_NAME reaches the base constructor before the wrapper is built. The wrapper
            // holds a reference to this page, so changes through Fields and through the page
            // properties land in the same values, with no copy.
            mFields = new ComponentPageFields(this);
        }

        #endregion


        #region "FieldsClasses"

        /// <summary>
        /// Provides access to page fields and includes all its ancestor types. Contains all SourceFields.
        /// </summary>
        [RegisterAllProperties]
        public class ComponentPageFields : CMS.Base.AbstractHierarchicalObject<ComponentPageFields>
        {
            #region "Variables"

            /// <summary>
            /// Container instance.
            /// </summary>
            private readonly ComponentPage mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="ComponentPageFields"/> class.
            /// </summary>
            /// <param name="instance">Container instance.</param>
            public ComponentPageFields(ComponentPage instance)
            {
                // The container has no storage of its own. Every property forwards to this page,
                // and a null instance makes each access throw.
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of the ID field.
            /// </summary>
            public int ID
            {
                get
                {
                    // Reads through the typed page getter, so the 0 default applies.
                    return mInstance.ComponentPageID;
                }
                set
                {
                    mInstance.ComponentPageID = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the Title (for internal use) field, field contains detailed name of the page (for internal use).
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
            /// Gets or sets the value of the Page title field.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Maps the unsuffixed name onto DocumentPageTitle1.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the Page description field.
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
            /// Gets or sets the value of the Use custom URL field.
            /// </summary>
            public bool UseCustomUrlPath
            {
                get
                {
                    // Inherits the false default of the page getter.
                    return mInstance.UseCustomUrlPath;
                }
                set
                {
                    mInstance.UseCustomUrlPath = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the URL path (for internal use) field, field contains part of URL address, which unambiguously identifies the page.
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
            /// Gets or sets the value of the URL path field.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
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
    }
}
