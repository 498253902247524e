using System;
using System.Data;

using CMS;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DocumentEngine.Types.Donuts;
using CMS.Relationships;
using CMS.Membership;
using CMS.IO;
using CMS.MediaLibrary;
using CMS.Taxonomy;

[assembly: RegisterDocumentType(GallerySection.CLASS_NAME, typeof(GallerySection))]

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type GallerySection.
	/// </summary>
	public class GallerySection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.GallerySection";

	    /// <summary>
	    /// Created once in the constructor and bound to this node. Every Fields member reads and
	    /// writes through this node's own properties, so both routes always see the same values.
	    /// </summary>
	    private readonly GallerySectionFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// GallerySectionID.
        /// </summary>
        [DatabaseIDField]
        public int GallerySectionID
        {
            get
            {
                // The key must match the ID column of the Donuts.GallerySection data class. A null
                // or non-numeric value reads as 0, which looks the same as an unset ID.
                return ValidationHelper.GetInteger(GetValue("GallerySectionID"), 0);
            }
            set
            {
                SetValue("GallerySectionID", value);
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
                // A missing or null Title reads as an empty string, never null, so callers need no
                // null check. The same holds for the other string fields below.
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
        /// ButtonLabel.
        /// </summary>
        [DatabaseField]
        public string ButtonLabel
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonLabel"), @"");
            }
            set
            {
                SetValue("ButtonLabel", value);
            }
        }


        /// <summary>
        /// ButtonUrl.
        /// </summary>
        [DatabaseField]
        public string ButtonUrl
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonUrl"), @"");
            }
            set
            {
                SetValue("ButtonUrl", value);
            }
        }


        /// <summary>
        /// ButtonTheme.
        /// </summary>
        [DatabaseField]
        public string ButtonTheme
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonTheme"), @"");
            }
            set
            {
                SetValue("ButtonTheme", value);
            }
        }


        /// <summary>
        /// ButtonIcon.
        /// </summary>
        [DatabaseField]
        public string ButtonIcon
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonIcon"), @"");
            }
            set
            {
                SetValue("ButtonIcon", value);
            }
        }


        /// <summary>
        /// Image.
        /// </summary>
        [DatabaseField]
        public System.Guid Image
        {
            get
            {
                // Holds the GUID of an attachment, not the file itself. A missing or unparseable
                // value reads as Guid.Empty. Fields.Image turns this GUID into the attachment
                // object.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// Items.
        /// </summary>
        [DatabaseField]
        public int Items
        {
            get
            {
                // A null or non-numeric value reads as 0, so 0 cannot be told apart from a field
                // that was never filled.
                return ValidationHelper.GetInteger(GetValue("Items"), 0);
            }
            set
            {
                SetValue("Items", value);
            }
        }

		/// <summary>
		/// Provides access to field API, which enables to get and set field values with IntelliSense support and lets you easily specify whether to apply normalization to the inserted value.
		/// </summary>
		[RegisterProperty]
		public GallerySectionFields Fields => mFields;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Creates an empty instance of the <see cref="GallerySection"/> class.
		/// </summary>
		public GallerySection() : base(CLASS_NAME)
		{
			// The wrapper keeps a reference to this node, not a copy of its values, so edits made
			// through either side stay in step.
			mFields = new GallerySectionFields(this);
		}


		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides access to document fields without a need for magic strings.
		/// </summary>
		[RegisterAllProperties]
		public class GallerySectionFields : AbstractHierarchicalObject<GallerySectionFields>
		{
			private readonly GallerySection mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="GallerySectionFields" /> class.
            /// </summary>
			/// <param name="instance">The class instance.</param>;
			public GallerySectionFields(GallerySection instance)
			{
				mInstance = instance;
            }

            
			/// <summary>
			/// GallerySectionID.
			/// </summary>
			public int ID
			{
				get
				{
					// ID is the wrapper's short name for GallerySectionID. Both names reach the
					// same stored value.
					return mInstance.GallerySectionID;
				}
				set
				{
					mInstance.GallerySectionID = value;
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
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}


			/// <summary>
			/// ButtonUrl.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}


			/// <summary>
			/// ButtonTheme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}


			/// <summary>
			/// ButtonIcon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Read-only, because there is no setter. To change the image, assign a new
					// GUID to GallerySection.Image. The key must match the Image column name
					// exactly.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Items.
			/// </summary>
			public int Items
			{
				get
				{
					return mInstance.Items;
				}
				set
				{
					mInstance.Items = value;
				}
			}

        }
        #endregion
    }
}
