using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type BasePage.
    /// </summary>
    public class BasePage : CMS.DocumentEngine.TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.BasePage";

        /// <summary>
        /// The instance of the class that provides extended API for working with BasePage fields.
        /// </summary>
        private readonly BasePageFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the ID field.
        /// </summary>
        [DatabaseIDField]
        public int BasePageID
        {
            get
            {
                // Reads "BasePageID". When it is missing or not convertible to an integer, 0 comes
                // back, so 0 cannot be told apart from an absent ID.
                return ValidationHelper.GetInteger(GetValue("BasePageID"), 0);
            }
            set
            {
                // The key must match the getter's key and the column, or the written value would
                // not be the one read back.
                SetValue("BasePageID", value);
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
                // Yields the stated default instead of null, so callers need no null check.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Provides access to all source fields which are stored in a database. In the fields container, every field name is represented by a readable property, which simplifies development and makes the code clearer. This fields container is accessible through the API and is recommended for manipulation with BasePage fields. Please be aware that this container covers only fields of the document type, but there is an extended fields container, which also provides access to special fields of the page. To get values from the container, write page.Fields.FieldName or use typed page.GetDefaultFieldName method, to set values, you can write page.Fields.FieldName = value.
        /// </summary>
        [RegisterProperty]
        public BasePageFields Fields
        {
            // Returns the readonly container created once in the constructor.
            get { return mFields; }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="BasePage"/> class.
        /// </summary>
        public BasePage() : base(CLASS_NAME)
        {
            // The base constructor receives CLASS_NAME first, then the wrapper is created around
            // this page. The wrapper refers to the page rather than copying it, so both views stay
            // in sync.
            mFields = new BasePageFields(this);
        }

        #endregion


        #region "FieldsClasses"

        /// <summary>
        /// Provides access to page fields and includes all its ancestor types. Contains all SourceFields.
        /// </summary>
        [RegisterAllProperties]
        public class BasePageFields : CMS.Base.AbstractHierarchicalObject<BasePageFields>
        {
            #region "Variables"

            /// <summary>
            /// Container instance.
            /// </summary>
            private readonly BasePage mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="BasePageFields"/> class.
            /// </summary>
            /// <param name="instance">Container instance.</param>
            public BasePageFields(BasePage instance)
            {
                // Keeps the owning page. Both properties below forward to it, so a null instance
                // makes every access throw.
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
                    // Same 0 default as the page property, since this reads through it.
                    return mInstance.BasePageID;
                }
                set
                {
                    mInstance.BasePageID = value;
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

            #endregion
        }

        #endregion
    }
}
