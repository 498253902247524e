using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;

[assembly: RegisterDocumentType(NotFoundPage.CLASS_NAME, typeof(NotFoundPage))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type NotFoundPage.
    /// </summary>
    [SerializationVersion("2.0.0.0")]
    public class NotFoundPage : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.NotFoundPage";

        /// <summary>
		/// Field values backing object.
		/// </summary>
		private readonly NotFoundPageFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
		/// Gets or sets the value of the 'NotFoundPageID' property.
		/// </summary>
		[DatabaseIDField]
		public int NotFoundPageID
		{
			get 
			{
				// The ID reads as 0 when no value is stored or it fails to convert, so 0 also
				// means "no ID".
				return ValidationHelper.GetInteger(GetValue("NotFoundPageID"), 0);
			}
			set
			{
				// The setter writes under the key the getter reads. Keep both strings identical or
				// reads fall back to 0.
				SetValue("NotFoundPageID", value);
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
				// A title with no value reads as an empty string, not null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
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
				// A culture with no value reads as an empty string.
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Text' property.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get 
			{
				// The body text reads as an empty string when nothing is stored. It is passed
				// through as stored, with no conversion here.
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Image' property.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get 
			{
				// The Image column holds a GUID. A missing or unparsable value yields Guid.Empty.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// Writing the GUID here is the only way to change the image, since Fields.Image
				// has no setter.
				SetValue("Image", value);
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
				// The property ends in 1 but the column key is "DocumentPageTitle". Fields exposes
				// it under the unsuffixed name.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				// Writes go to the unsuffixed column. Renaming the property keeps stored data, but
				// changing the string points at a different column.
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
				// Same split as the title: the column "DocumentPageDescription" has no suffix.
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
				// A flag with no value reads as false, the same as an explicit false.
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
				// As with Noindex, an absent value reads as false.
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
				// The alias reads as an empty string when the column has no value.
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
				// The column key is "DocumentUrlPath" without the suffix. It reads as an empty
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
		public NotFoundPageFields Fields
		{
			get
			{
				// This returns the one wrapper created in the constructor. It keeps no copies, so
				// reads always reflect current node data.
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

        /// <summary>
		/// Initializes a new instance of the <see cref="NotFoundPage"/> class.
		/// </summary>
		public NotFoundPage() 
            : base(CLASS_NAME)
        {
            // The wrapper is built after base(CLASS_NAME) has tied the node to its data class. The
            // same constant drives registration.
            mFields = new NotFoundPageFields(this);
        }

        #endregion


        #region "Nested fields"

        /// <summary>
        /// Represents a typed view of the field values associated with NotFoundPage.
        /// </summary>
        [RegisterAllProperties]
        public class NotFoundPageFields : AbstractHierarchicalObject<NotFoundPageFields>
        {
            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="NotFoundPageFields"/> class.
            /// </summary>
            /// <param name="instance">The instance implementing the field value accessors.</param>
            public NotFoundPageFields(NotFoundPage instance)
            {
                // Only a back-reference is stored, and each wrapper property forwards through it.
                mInstance = instance;
            }

            #endregion


            #region "Private members"

            /// <summary>
            /// The object the field values belong to.
            /// </summary>
            private readonly NotFoundPage mInstance;

            #endregion


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of the 'NotFoundPageID' property.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.NotFoundPageID;
                }
                set
                {
                    mInstance.NotFoundPageID = value;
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
            /// Gets or sets the value of the 'Text' property.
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
            /// Gets the value of the 'Image' property.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // This turns the GUID in column "Image" into an attachment object on each
                    // read. It is read-only, so updates go through NotFoundPage.Image.
                    return mInstance.GetFieldDocumentAttachment("Image");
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
