using System.Data;
using System.Text;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.Localization;
using CMS.MediaLibrary;
using CMS.SiteProvider;

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type LoyaltyProgramPage.
    /// </summary>
    public class LoyaltyProgramPage : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.LoyaltyProgramPage";


        private readonly LoyaltyProgramPageFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Content item ID.
        /// </summary>
        [DatabaseIDField]
        public int LoyaltyProgramPageID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("LoyaltyProgramPageID"), 0);
            }
            set
            {
                SetValue("LoyaltyProgramPageID", value);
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
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Document - Document Title
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }


        /// <summary>
        /// Document - Document Description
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
        /// Document - Use custom document URL path
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }


        /// <summary>
        /// Document - Document Alias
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
        /// Document - Document Url Path
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }


        /// <summary>
        /// Provides access to all the document properties. Starting with "named type", fields are typed as in the database.
        /// </summary>
        [RegisterProperty]
        public LoyaltyProgramPageFields Fields
        {
            get
            {
                return mFields;
            }
        }


        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor
        /// </summary>
        public LoyaltyProgramPage() : base(CLASS_NAME)
        {
            mFields = new LoyaltyProgramPageFields(this);
        }

        #endregion


        #region "Std types"

        /// <summary>
        /// Provides access to all the document properties. Starting with "named type", fields are typed as in the database.
        /// </summary>
        [RegisterAllProperties]
        public class LoyaltyProgramPageFields : AbstractHierarchicalObject<LoyaltyProgramPageFields>
        {
            private readonly LoyaltyProgramPage mInstance;

            /// <summary>
            /// Constructor
            /// </summary>
            public LoyaltyProgramPageFields(LoyaltyProgramPage instance)
            {
                mInstance = instance;
            }


            #region "Properties"

            /// <summary>
            /// Content item ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.LoyaltyProgramPageID;
                }
                set
                {
                    mInstance.LoyaltyProgramPageID = value;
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
            /// Document - Document Title
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }


            /// <summary>
            /// Document - Document Description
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
            /// Document - Use custom document URL path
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
            /// Document - Document Alias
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
            /// Document - Document Url Path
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
