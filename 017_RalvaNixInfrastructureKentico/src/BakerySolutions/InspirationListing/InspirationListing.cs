using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;

[assembly: RegisterDocumentType(InspirationListing.CLASS_NAME, typeof(InspirationListing))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type InspirationListing.
    /// </summary>
    [SerializationVersion("2.0.0.0")]
    public class InspirationListing : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.InspirationListing";

        /// <summary>
		/// Field values backing object.
		/// </summary>
		private readonly InspirationListingFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
		/// Gets or sets the value of the 'InspirationListingID' property.
		/// </summary>
		[DatabaseIDField]
		public int InspirationListingID
		{
			get 
			{
				// The ID falls back to 0 when the column has no value or does not convert, so 0
				// also means "no ID".
				return ValidationHelper.GetInteger(GetValue("InspirationListingID"), 0);
			}
			set
			{
				// The setter writes under the same key the getter reads. Both strings must change
				// together, or reads return 0.
				SetValue("InspirationListingID", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Title' property.
		/// </summary>
		[DatabaseField]
		public string Title
		{
			get 
			{
				// The title reads as an empty string when nothing is stored.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'ListingForClass' property.
		/// </summary>
		[DatabaseField]
		public string ListingForClass
		{
			get 
			{
				// ListingForClass is kept as free text. An absent value reads as an empty string,
				// and nothing here checks that it names an existing class.
				return ValidationHelper.GetString(GetValue("ListingForClass"), @"");
			}
			set
			{
				SetValue("ListingForClass", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Content culture' property.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get 
			{
				// A culture with no value reads as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Document page title' property.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get 
			{
				// The property ends in 1 while the column key is "DocumentPageTitle". Fields
				// republishes it without the suffix.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				// Writes land in the unsuffixed column. Renaming the property keeps stored data,
				// but editing the string does not.
				SetValue("DocumentPageTitle", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Document page description' property.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get 
			{
				// Same split as the title: the property is suffixed, the column
				// "DocumentPageDescription" is not.
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'No index' property.
		/// </summary>
		[DatabaseField]
		public bool Noindex
		{
			get 
			{
				// A flag with no value reads as false, indistinguishable from one set to false.
				return ValidationHelper.GetBoolean(GetValue("Noindex"), false);
			}
			set
			{
				SetValue("Noindex", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'No follow' property.
		/// </summary>
		[DatabaseField]
		public bool Nofollow
		{
			get 
			{
				// An absent value reads as false.
				return ValidationHelper.GetBoolean(GetValue("Nofollow"), false);
			}
			set
			{
				SetValue("Nofollow", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Use custom URL path' property.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get 
			{
				// With nothing stored this reads false, so the custom path counts as off.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Document alias' property.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get 
			{
				// The alias reads as an empty string when the column is empty of a value.
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Document URL path' property.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get 
			{
				// The column key is "DocumentUrlPath" without the suffix, and it reads as an empty
				// string when unset.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


        /// <summary>
		/// Gets an object representing a typed view of the field values.
		/// </summary>
		[RegisterProperty]
		public InspirationListingFields Fields
		{
			get
			{
				// This always returns the wrapper built in the constructor. It stores nothing
				// itself, so every read reflects the node's current values.
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

        /// <summary>
		/// Initializes a new instance of the <see cref="InspirationListing"/> class.
		/// </summary>
		public InspirationListing() 
            : base(CLASS_NAME)
        {
            // The wrapper is made after base(CLASS_NAME) has bound the node to its data class. The
            // same constant registers the type.
            mFields = new InspirationListingFields(this);
        }

        #endregion


        #region "Nested fields"

        /// <summary>
        /// Represents a typed view of the field values associated with InspirationListing.
        /// </summary>
        [RegisterAllProperties]
        public class InspirationListingFields : AbstractHierarchicalObject<InspirationListingFields>
        {
            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="InspirationListingFields"/> class.
            /// </summary>
            /// <param name="instance">The instance implementing the field value accessors.</param>
            public InspirationListingFields(InspirationListing instance)
            {
                // The wrapper holds only this back-reference. All of its properties forward
                // through it.
                mInstance = instance;
            }

            #endregion


            #region "Private members"

            /// <summary>
            /// The object the field values belong to.
            /// </summary>
            private readonly InspirationListing mInstance;

            #endregion


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of the 'InspirationListingID' property.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.InspirationListingID;
                }
                set
                {
                    mInstance.InspirationListingID = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Title' property.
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
            /// Gets or sets the value of the 'ListingForClass' property.
            /// </summary>
            public string ListingForClass
            {
                get
                {
                    // This forwards to the node's ListingForClass. No check of the text is made on
                    // the way.
                    return mInstance.ListingForClass;
                }
                set
                {
                    mInstance.ListingForClass = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Content culture' property.
            /// </summary>
            public string ContentCulture
            {
                get
                {
                    return mInstance.ContentCulture;
                }
                set
                {
                    mInstance.ContentCulture = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Document page title' property.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // This forwards to DocumentPageTitle1, which is backed by column
                    // "DocumentPageTitle".
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Document page description' property.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    // This forwards to DocumentPageDescription1, which is backed by column
                    // "DocumentPageDescription".
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    mInstance.DocumentPageDescription1 = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'No index' property.
            /// </summary>
            public bool Noindex
            {
                get
                {
                    return mInstance.Noindex;
                }
                set
                {
                    mInstance.Noindex = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'No follow' property.
            /// </summary>
            public bool Nofollow
            {
                get
                {
                    return mInstance.Nofollow;
                }
                set
                {
                    mInstance.Nofollow = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Use custom URL path' property.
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
            /// Gets or sets the value of the 'Document alias' property.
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
            /// Gets or sets the value of the 'Document URL path' property.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // This forwards to DocumentUrlPath1, which is backed by column
                    // "DocumentUrlPath".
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
