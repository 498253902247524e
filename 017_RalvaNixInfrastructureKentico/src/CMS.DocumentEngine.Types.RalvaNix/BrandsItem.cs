using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type BrandsItem.
	/// </summary>
	public class BrandsItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.BrandsItem";


		/// <summary>
		/// The instance of the class that provides extended API for working with BrandsItem fields.
		/// </summary>
		private readonly BrandsItemFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public BrandsItemFields Fields
		{
			get
			{
				// Always the wrapper built in the constructor; the readonly field cannot be
				// swapped.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Brands item ID' field.
		/// </summary>
		[DatabaseIDField]
		public int BrandsItemID
		{
			get
			{
				// Falls back to 0 for a missing or non-integer value, marking an item with no
				// stored ID.
				return ValidationHelper.GetInteger(GetValue("BrandsItemID"), 0);
			}
			set
			{
				SetValue("BrandsItemID", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Title' field.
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
		/// Gets or sets the value of the 'Text' field.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				// Reads as an empty string rather than null when unset.
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Image' field.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				// Only the GUID of the image, Guid.Empty when unset. Fields.Image resolves the
				// same field to a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Title' field.
		/// </summary>
		[DatabaseField]
		public string LinkTitle
		{
			get
			{
				// The default is the localization expression text itself. GetString returns it
				// unchanged, so resolving it into display text is left to whoever renders the
				// value.
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"{$RalvaNix.Brands.GoToWebsite$}");
			}
			set
			{
				SetValue("LinkTitle", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'URL' field.
		/// </summary>
		[DatabaseField]
		public string LinkUrl
		{
			get
			{
				// An unset URL reads as an empty string, so an empty value means there is no link.
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Target' field.
		/// </summary>
		[DatabaseField]
		public string LinkTarget
		{
			get
			{
				// Defaults to "_self" when unset, so the target is never empty unless an empty
				// string is saved.
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
			}
			set
			{
				SetValue("LinkTarget", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public BrandsItem() : base(CLASS_NAME)
		{
			// The wrapper keeps this instance and forwards every access to it.
			mFields = new BrandsItemFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="BrandsItem"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class BrandsItemFields : AbstractHierarchicalObject<BrandsItemFields>
		{
			/// <summary>
			/// The content item of type <see cref="BrandsItem" /> that is a target of the extended API.
			/// </summary>
			private readonly BrandsItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="BrandsItemFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public BrandsItemFields(BrandsItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Brands item ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.BrandsItemID;
				}
				set
				{
					mInstance.BrandsItemID = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Title' field.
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
			/// Gets or sets the value of the 'Text' field.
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
			/// Gets or sets the value of the 'Image' field.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Get-only lookup by the "Image" field name, which must match the field. The
					// image is changed through BrandsItem.Image.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Title' field.
			/// </summary>
			public string LinkTitle
			{
				get
				{
					// Passes on the localization-expression default when no title is stored.
					return mInstance.LinkTitle;
				}
				set
				{
					mInstance.LinkTitle = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'URL' field.
			/// </summary>
			public string LinkUrl
			{
				get
				{
					return mInstance.LinkUrl;
				}
				set
				{
					mInstance.LinkUrl = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Target' field.
			/// </summary>
			public string LinkTarget
			{
				get
				{
					return mInstance.LinkTarget;
				}
				set
				{
					mInstance.LinkTarget = value;
				}
			}
		}
		#endregion
	}
}
