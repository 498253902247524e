/*
 * Maps a content item of the Dorbebex.HomePage data class onto typed C# properties over the
 * TreeNode value store. Each outer property reads its column by name through GetValue and coerces
 * it with ValidationHelper to a fixed default. Each setter writes the raw value back through
 * SetValue under the same column name. The nested HomePageFields object is built once in the
 * constructor and holds no data of its own. It forwards every get and set to the owning page, so
 * both views always see the same values, and three of its members drop the 1 suffix that the
 * matching outer properties carry.
 */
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
    /// Represents a content item of type HomePage.
    /// </summary>
    public class HomePage : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.HomePage";


        /// <summary>
        /// Assigned only in the constructor, so Fields returns the same wrapper for the whole life
        /// of the page and is never null after construction.
        /// </summary>
        private readonly HomePageFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Content item ID.
        /// </summary>
        [DatabaseIDField]
        public int HomePageID
        {
            get
            {
                // A missing or non-numeric value yields 0, which callers cannot tell apart from a
                // stored 0.
                return ValidationHelper.GetInteger(GetValue("HomePageID"), 0);
            }
            set
            {
                // The column key is a plain string, so a typo here still compiles but writes to a
                // different column than the getter reads.
                SetValue("HomePageID", value);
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
                // An unset Title reads as an empty string, not null, so callers can use the result
                // without a null check.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                // Stores the value unchanged; setting null and reading back gives an empty string
                // through the getter's fallback.
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// Latest articles title
        /// </summary>
        [DatabaseField]
        public string LatestArticlesTitle
        {
            get
            {
                return ValidationHelper.GetString(GetValue("LatestArticlesTitle"), @"");
            }
            set
            {
                SetValue("LatestArticlesTitle", value);
            }
        }


        /// <summary>
        /// Latest articles URL
        /// </summary>
        [DatabaseField]
        public string LatestArticlesUrl
        {
            get
            {
                // Returned as stored text; nothing here checks that it is a well-formed URL.
                return ValidationHelper.GetString(GetValue("LatestArticlesUrl"), @"");
            }
            set
            {
                SetValue("LatestArticlesUrl", value);
            }
        }


        /// <summary>
        /// Latest articles visible
        /// </summary>
        [DatabaseField]
        public bool LatestArticlesIsVisible
        {
            get
            {
                // This getter defaults to true, unlike UseCustomUrlPath. A page whose column holds
                // no value therefore reports the latest articles as visible.
                return ValidationHelper.GetBoolean(GetValue("LatestArticlesIsVisible"), true);
            }
            set
            {
                SetValue("LatestArticlesIsVisible", value);
            }
        }


        /// <summary>
        /// Favourite products title
        /// </summary>
        [DatabaseField]
        public string FavouriteProductsTitle
        {
            get
            {
                return ValidationHelper.GetString(GetValue("FavouriteProductsTitle"), @"");
            }
            set
            {
                SetValue("FavouriteProductsTitle", value);
            }
        }


        /// <summary>
        /// Favourite products URL
        /// </summary>
        [DatabaseField]
        public string FavouriteProductsUrl
        {
            get
            {
                // Like LatestArticlesUrl, held as plain text with an empty-string fallback.
                return ValidationHelper.GetString(GetValue("FavouriteProductsUrl"), @"");
            }
            set
            {
                SetValue("FavouriteProductsUrl", value);
            }
        }


        /// <summary>
        /// Favourite products
        /// </summary>
        [DatabaseField]
        public int FavouriteProducts
        {
            get
            {
                // Read as an integer with 0 as the fallback; the code gives the number no further
                // meaning.
                return ValidationHelper.GetInteger(GetValue("FavouriteProducts"), 0);
            }
            set
            {
                SetValue("FavouriteProducts", value);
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
                // Defaults to false, so a page with no stored value is treated as not using a
                // custom URL path.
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
                // An unset alias reads as an empty string.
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
                // The property name carries a 1 suffix, but the column key is DocumentUrlPath; the
                // key, not the property name, decides which value is read.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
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
                // Reads the DocumentPageTitle column despite the suffixed property name.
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
                // Writes the DocumentPageDescription column, the same one this property's getter
                // reads, so a set followed by a get round-trips.
                SetValue("DocumentPageDescription", value);
            }
        }


        /// <summary>
        /// Provides access to all the document properties. Starting with "named type", fields are typed as in the database.
        /// </summary>
        [RegisterProperty]
        public HomePageFields Fields
        {
            get
            {
                // Returns the wrapper created in the constructor rather than a new object per
                // call.
                return mFields;
            }
        }


        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor
        /// </summary>
        public HomePage() : base(CLASS_NAME)
        {
            // The base constructor has already run with CLASS_NAME, so the page is bound to its
            // data class before the wrapper is attached. Passing this gives the wrapper its
            // back-reference.
            mFields = new HomePageFields(this);
        }

        #endregion


        #region "Std types"

        /// <summary>
        /// Provides access to all the document properties. Starting with "named type", fields are typed as in the database.
        /// </summary>
        [RegisterAllProperties]
        public class HomePageFields : AbstractHierarchicalObject<HomePageFields>
        {
            /// <summary>
            /// Back-reference to the owning page. Every property below reads and writes through it,
            /// so the wrapper keeps no state that could drift out of sync.
            /// </summary>
            private readonly HomePage mInstance;

            /// <summary>
            /// Constructor
            /// </summary>
            public HomePageFields(HomePage instance)
            {
                // No null check; a wrapper built with null would throw on its first property
                // access.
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
                    // ID renames HomePageID; the value and its 0 fallback come from the outer
                    // getter.
                    return mInstance.HomePageID;
                }
                set
                {
                    mInstance.HomePageID = value;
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
                    // Writes go straight to the page with no buffering, so the change shows
                    // through both Title properties at once.
                    mInstance.Title = value;
                }
            }


            /// <summary>
            /// Latest articles title
            /// </summary>
            public string LatestArticlesTitle
            {
                get
                {
                    return mInstance.LatestArticlesTitle;
                }
                set
                {
                    mInstance.LatestArticlesTitle = value;
                }
            }


            /// <summary>
            /// Latest articles URL
            /// </summary>
            public string LatestArticlesUrl
            {
                get
                {
                    return mInstance.LatestArticlesUrl;
                }
                set
                {
                    mInstance.LatestArticlesUrl = value;
                }
            }


            /// <summary>
            /// Latest articles visible
            /// </summary>
            public bool LatestArticlesIsVisible
            {
                get
                {
                    // Inherits the outer getter's true default for an unset column.
                    return mInstance.LatestArticlesIsVisible;
                }
                set
                {
                    mInstance.LatestArticlesIsVisible = value;
                }
            }


            /// <summary>
            /// Favourite products title
            /// </summary>
            public string FavouriteProductsTitle
            {
                get
                {
                    return mInstance.FavouriteProductsTitle;
                }
                set
                {
                    mInstance.FavouriteProductsTitle = value;
                }
            }


            /// <summary>
            /// Favourite products URL
            /// </summary>
            public string FavouriteProductsUrl
            {
                get
                {
                    return mInstance.FavouriteProductsUrl;
                }
                set
                {
                    mInstance.FavouriteProductsUrl = value;
                }
            }


            /// <summary>
            /// Favourite products
            /// </summary>
            public int FavouriteProducts
            {
                get
                {
                    return mInstance.FavouriteProducts;
                }
                set
                {
                    // Forwards to the outer setter, so the value lands in the FavouriteProducts
                    // column with no conversion here.
                    mInstance.FavouriteProducts = value;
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
                    // Setting false is stored as false, which reads back the same as an unset
                    // column.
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
                    // Exposed here without the 1 suffix. Reads and writes still go through
                    // DocumentUrlPath1 and so reach the DocumentUrlPath column.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }


            /// <summary>
            /// Document - Document Title
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Same renaming as DocumentUrlPath: this name maps to DocumentPageTitle1 on
                    // the page.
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
                    // Maps to DocumentPageDescription1, so the empty-string fallback comes from
                    // the outer getter.
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    // Like the other wrapper setters, this one writes straight through to the
                    // page's column.
                    mInstance.DocumentPageDescription1 = value;
                }
            }


            #endregion
        }

        #endregion
    }
}
