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

[assembly: RegisterDocumentType(IngredientsSection.CLASS_NAME, typeof(IngredientsSection))]

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type IngredientsSection.
	/// </summary>
	public class IngredientsSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.IngredientsSection";

	    /// <summary>
	    /// Built once in the constructor and bound to this node. Its members forward to the
	    /// properties below and add no storage of their own.
	    /// </summary>
	    private readonly IngredientsSectionFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// IngredientsSectionID.
        /// </summary>
        [DatabaseIDField]
        public int IngredientsSectionID
        {
            get
            {
                // The key must match the ID column of Donuts.IngredientsSection. A null or
                // non-numeric value reads as 0.
                return ValidationHelper.GetInteger(GetValue("IngredientsSectionID"), 0);
            }
            set
            {
                SetValue("IngredientsSectionID", value);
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
                // An unset theme reads as an empty string here, not "primary" as in
                // ImageAndTextB2bItem.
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
        /// FrontLayer.
        /// </summary>
        [DatabaseField]
        public System.Guid FrontLayer
        {
            get
            {
                // FrontLayer, MiddleLayer and BackLayer are three separate columns, each holding
                // its own attachment GUID. Any of them can be Guid.Empty independently of the
                // others.
                return ValidationHelper.GetGuid(GetValue("FrontLayer"), Guid.Empty);
            }
            set
            {
                SetValue("FrontLayer", value);
            }
        }


        /// <summary>
        /// MiddleLayer.
        /// </summary>
        [DatabaseField]
        public System.Guid MiddleLayer
        {
            get
            {
                // An unset or unparseable value reads as Guid.Empty. The other layers are not
                // consulted.
                return ValidationHelper.GetGuid(GetValue("MiddleLayer"), Guid.Empty);
            }
            set
            {
                SetValue("MiddleLayer", value);
            }
        }


        /// <summary>
        /// BackLayer.
        /// </summary>
        [DatabaseField]
        public System.Guid BackLayer
        {
            get
            {
                // An unset or unparseable value reads as Guid.Empty. The other layers are not
                // consulted.
                return ValidationHelper.GetGuid(GetValue("BackLayer"), Guid.Empty);
            }
            set
            {
                SetValue("BackLayer", value);
            }
        }


        /// <summary>
        /// ImageMobile.
        /// </summary>
        [DatabaseField]
        public System.Guid ImageMobile
        {
            get
            {
                // A separate column from the three layers. Nothing here derives it from them, so
                // it stays Guid.Empty unless set explicitly.
                return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
            }
            set
            {
                SetValue("ImageMobile", value);
            }
        }

		/// <summary>
		/// Provides access to field API, which enables to get and set field values with IntelliSense support and lets you easily specify whether to apply normalization to the inserted value.
		/// </summary>
		[RegisterProperty]
		public IngredientsSectionFields Fields => mFields;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Creates an empty instance of the <see cref="IngredientsSection"/> class.
		/// </summary>
		public IngredientsSection() : base(CLASS_NAME)
		{
			// The wrapper references this node, so layer GUIDs set on the node are what Fields
			// resolves.
			mFields = new IngredientsSectionFields(this);
		}


		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides access to document fields without a need for magic strings.
		/// </summary>
		[RegisterAllProperties]
		public class IngredientsSectionFields : AbstractHierarchicalObject<IngredientsSectionFields>
		{
			private readonly IngredientsSection mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="IngredientsSectionFields" /> class.
            /// </summary>
			/// <param name="instance">The class instance.</param>;
			public IngredientsSectionFields(IngredientsSection instance)
			{
				mInstance = instance;
            }

            
			/// <summary>
			/// IngredientsSectionID.
			/// </summary>
			public int ID
			{
				get
				{
					// ID is the wrapper's name for IngredientsSectionID. Both read the same stored
					// value.
					return mInstance.IngredientsSectionID;
				}
				set
				{
					mInstance.IngredientsSectionID = value;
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
			public DocumentAttachment FrontLayer
			{
				get
				{
					// Read-only lookups by column name. To change a layer, assign a GUID to the
					// matching node property. A renamed column would break this string key.
					return mInstance.GetFieldDocumentAttachment("FrontLayer");
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment MiddleLayer
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("MiddleLayer");
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment BackLayer
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("BackLayer");
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					// Read-only. To change the mobile image, set IngredientsSection.ImageMobile.
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}

        }
        #endregion
    }
}
