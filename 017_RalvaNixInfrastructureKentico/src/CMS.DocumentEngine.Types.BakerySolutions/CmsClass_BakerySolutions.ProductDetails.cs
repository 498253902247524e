using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.Taxonomy;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;

[assembly: RegisterDocumentType(ProductDetails.CLASS_NAME, typeof(ProductDetails))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.ProductDetails.
	/// </summary>
	public class ProductDetails : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.ProductDetails";

		/// <summary>
		/// This readonly wrapper is created in the constructor and holds a reference to this node,
		/// so its setters change this node's own values.
		/// </summary>
		private readonly ProductDetailsFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ProductDetailsID.
		/// </summary>
		[DatabaseIDField]
		public int ProductDetailsID
		{
			get
			{
				// Returns 0 when the ID column has no value.
				return ValidationHelper.GetInteger(GetValue("ProductDetailsID"), 0);
			}
			set
			{
				SetValue("ProductDetailsID", value);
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
		/// Image.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				// Holds only the attachment GUID, and returns Guid.Empty when the column has no
				// value. Fields.Image turns this GUID into a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// HighlightHead.
		/// </summary>
		[DatabaseField]
		public string HighlightHead
		{
			get
			{
				return ValidationHelper.GetString(GetValue("HighlightHead"), @"");
			}
			set
			{
				SetValue("HighlightHead", value);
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
		/// ButtonTitle.
		/// </summary>
		[DatabaseField]
		public string ButtonTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ButtonTitle"), @"");
			}
			set
			{
				SetValue("ButtonTitle", value);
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
		/// Target.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				// Unlike the other text fields, a missing Target falls back to "_self" instead of
				// an empty string. Callers therefore never see an unset target as empty.
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Provides access to all the document fields as a strongly typed <see cref="ProductDetailsFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public ProductDetailsFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public ProductDetails() : base("BakerySolutions.ProductDetails")
		{
			// The RegisterDocumentType attribute uses CLASS_NAME, so only this literal and the
			// constant need to be kept in step.
			mFields = new ProductDetailsFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="ProductDetails"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ProductDetailsFields : AbstractHierarchicalObject<ProductDetailsFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly ProductDetails mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ProductDetailsFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public ProductDetailsFields(ProductDetails instance)
			{
				mInstance = instance;
			}
				
				
			/// <summary>
			/// ProductDetailsID.
			/// </summary>
			public int ID
			{
				// On the wrapper this is exposed as ID, although the node property is named
				// ProductDetailsID.
				get
				{
					return mInstance.ProductDetailsID;
				}
				set
				{
					mInstance.ProductDetailsID = value;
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
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// This property is read-only because it has no setter. Change the attachment
					// through the node's Image GUID property.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			

			/// <summary>
			/// HighlightHead.
			/// </summary>
			public string HighlightHead
			{
				get
				{
					return mInstance.HighlightHead;
				}
				set
				{
					mInstance.HighlightHead = value;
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
			/// ButtonTitle.
			/// </summary>
			public string ButtonTitle
			{
				get
				{
					return mInstance.ButtonTitle;
				}
				set
				{
					mInstance.ButtonTitle = value;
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
			/// Target.
			/// </summary>
			public string Target
			{
				get
				{
					return mInstance.Target;
				}
				set
				{
					mInstance.Target = value;
				}
			}
		}

		#endregion
	}
}
