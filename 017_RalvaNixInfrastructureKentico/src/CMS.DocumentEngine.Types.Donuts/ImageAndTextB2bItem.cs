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

[assembly: RegisterDocumentType(ImageAndTextB2bItem.CLASS_NAME, typeof(ImageAndTextB2bItem))]

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type ImageAndTextB2bItem.
	/// </summary>
	public class ImageAndTextB2bItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.ImageAndTextB2bItem";

	    /// <summary>
	    /// Created once in the constructor. Every Fields member forwards to this node's properties,
	    /// including their defaults.
	    /// </summary>
	    private readonly ImageAndTextB2bItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// ImageAndTextB2bItemID.
        /// </summary>
        [DatabaseIDField]
        public int ImageAndTextB2bItemID
        {
            get
            {
                // The key must match the ID column of Donuts.ImageAndTextB2bItem. A null or
                // non-numeric value reads as 0.
                return ValidationHelper.GetInteger(GetValue("ImageAndTextB2bItemID"), 0);
            }
            set
            {
                SetValue("ImageAndTextB2bItemID", value);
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
        /// TextPosition.
        /// </summary>
        [DatabaseField]
        public string TextPosition
        {
            get
            {
                // Unlike the other strings, an unset TextPosition reads as "left", so a missing
                // value still yields a layout choice. Changing this default changes every item
                // saved without a value.
                return ValidationHelper.GetString(GetValue("TextPosition"), @"left");
            }
            set
            {
                SetValue("TextPosition", value);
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
        public System.Guid Image
        {
            get
            {
                // Attachment GUID. An unset or unparseable value reads as Guid.Empty.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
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
                // An unset ButtonTheme reads as "primary" here. GallerySection and
                // IngredientsSection default the same field to an empty string, so the types
                // differ when no theme is set.
                return ValidationHelper.GetString(GetValue("ButtonTheme"), @"primary");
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
        /// ButtonTarget.
        /// </summary>
        [DatabaseField]
        public string ButtonTarget
        {
            get
            {
                // Only this type has ButtonTarget. An unset value reads as an empty string, never
                // null.
                return ValidationHelper.GetString(GetValue("ButtonTarget"), @"");
            }
            set
            {
                SetValue("ButtonTarget", value);
            }
        }

		/// <summary>
		/// Provides access to field API, which enables to get and set field values with IntelliSense support and lets you easily specify whether to apply normalization to the inserted value.
		/// </summary>
		[RegisterProperty]
		public ImageAndTextB2bItemFields Fields => mFields;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Creates an empty instance of the <see cref="ImageAndTextB2bItem"/> class.
		/// </summary>
		public ImageAndTextB2bItem() : base(CLASS_NAME)
		{
			// The wrapper references this node rather than copying it, so Fields always shows
			// current values.
			mFields = new ImageAndTextB2bItemFields(this);
		}


		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides access to document fields without a need for magic strings.
		/// </summary>
		[RegisterAllProperties]
		public class ImageAndTextB2bItemFields : AbstractHierarchicalObject<ImageAndTextB2bItemFields>
		{
			private readonly ImageAndTextB2bItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ImageAndTextB2bItemFields" /> class.
            /// </summary>
			/// <param name="instance">The class instance.</param>;
			public ImageAndTextB2bItemFields(ImageAndTextB2bItem instance)
			{
				mInstance = instance;
            }

            
			/// <summary>
			/// ImageAndTextB2bItemID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ImageAndTextB2bItemID;
				}
				set
				{
					mInstance.ImageAndTextB2bItemID = value;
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
			/// TextPosition.
			/// </summary>
			public string TextPosition
			{
				get
				{
					// Forwards to TextPosition, so an unset value reads as "left" here too.
					return mInstance.TextPosition;
				}
				set
				{
					mInstance.TextPosition = value;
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
			/// Document attachment.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Read-only. To change the image, set ImageAndTextB2bItem.Image to a new GUID.
					// The key must match the Image column name.
					return mInstance.GetFieldDocumentAttachment("Image");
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
					// Forwards to ButtonTheme, so an unset value reads as "primary" here too.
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
			/// ButtonTarget.
			/// </summary>
			public string ButtonTarget
			{
				get
				{
					return mInstance.ButtonTarget;
				}
				set
				{
					mInstance.ButtonTarget = value;
				}
			}

        }
        #endregion
    }
}
