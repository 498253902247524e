using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;

[assembly: RegisterDocumentType(EntryPageLogo.CLASS_NAME, typeof(EntryPageLogo))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type EntryPageLogo.
    /// </summary>
    [SerializationVersion("2.0.0.0")]
    public class EntryPageLogo : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.EntryPageLogo";

        /// <summary>
		/// Field values backing object.
		/// </summary>
		private readonly EntryPageLogoFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
		/// Gets or sets the value of the 'EntryPageLogoID' property.
		/// </summary>
		[DatabaseIDField]
		public int EntryPageLogoID
		{
			get 
			{
				// The ID reads as 0 when no value is stored or it does not convert, so 0 doubles
				// as "no ID".
				return ValidationHelper.GetInteger(GetValue("EntryPageLogoID"), 0);
			}
			set
			{
				SetValue("EntryPageLogoID", value);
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
				// A title with no value comes back as an empty string, never null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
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
				// The Image column stores a GUID. A missing or unparsable value reads as
				// Guid.Empty.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// Storing the GUID here is the only write path for the image, because Fields.Image
				// has no setter.
				SetValue("Image", value);
			}
		}


        /// <summary>
		/// Gets an object representing a typed view of the field values.
		/// </summary>
		[RegisterProperty]
		public EntryPageLogoFields Fields
		{
			get
			{
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

        /// <summary>
		/// Initializes a new instance of the <see cref="EntryPageLogo"/> class.
		/// </summary>
		public EntryPageLogo() 
            : base(CLASS_NAME)
        {
            // The wrapper is created once, after the base constructor has tied the node to
            // CLASS_NAME.
            mFields = new EntryPageLogoFields(this);
        }

        #endregion


        #region "Nested fields"

        /// <summary>
        /// Represents a typed view of the field values associated with EntryPageLogo.
        /// </summary>
        [RegisterAllProperties]
        public class EntryPageLogoFields : AbstractHierarchicalObject<EntryPageLogoFields>
        {
            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="EntryPageLogoFields"/> class.
            /// </summary>
            /// <param name="instance">The instance implementing the field value accessors.</param>
            public EntryPageLogoFields(EntryPageLogo instance)
            {
                // Only a back-reference is kept, and every wrapper property goes through it.
                mInstance = instance;
            }

            #endregion


            #region "Private members"

            /// <summary>
            /// The object the field values belong to.
            /// </summary>
            private readonly EntryPageLogo mInstance;

            #endregion


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of the 'EntryPageLogoID' property.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.EntryPageLogoID;
                }
                set
                {
                    mInstance.EntryPageLogoID = value;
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
            /// Gets the value of the 'Image' property.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // This resolves the GUID stored in column "Image" into an attachment object on
                    // each read. There is no setter, so changes go through EntryPageLogo.Image.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }

            #endregion
        }

        #endregion
    }
}
