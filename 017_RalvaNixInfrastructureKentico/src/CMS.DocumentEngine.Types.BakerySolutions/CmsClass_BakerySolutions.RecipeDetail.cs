using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.Taxonomy;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;

[assembly: RegisterDocumentType(RecipeDetail.CLASS_NAME, typeof(RecipeDetail))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.RecipeDetail.
	/// </summary>
	public class RecipeDetail : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.RecipeDetail";

		/// <summary>
		/// Readonly wrapper created in the constructor. Its setters change this node's values
		/// directly.
		/// </summary>
		private readonly RecipeDetailFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// RecipeID.
		/// </summary>
		[DatabaseIDField]
		public int RecipeID
		{
			get
			{
				// Returns 0 when the ID column has no value. Unlike the ProductDetails and
				// ProductListing wrappers, which use ID, the wrapper here keeps the name RecipeID.
				return ValidationHelper.GetInteger(GetValue("RecipeID"), 0);
			}
			set
			{
				SetValue("RecipeID", value);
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
		/// ContentCulture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		///<summary>
		/// DocumentPageTitle.
		///</summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// The property name ends in "1", but the column string has no suffix.
				// DocumentPageDescription1 and DocumentUrlPath1 below do the same. The wrapper
				// exposes all three without the suffix.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		///<summary>
		/// DocumentPageDescription.
		///</summary>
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
		/// Noindex.
		/// </summary>
		[DatabaseField]
		public bool Noindex
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Noindex"), false);
			}
			set
			{
				SetValue("Noindex", value);
			}
		}


		/// <summary>
		/// Nofollow.
		/// </summary>
		[DatabaseField]
		public bool Nofollow
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Nofollow"), false);
			}
			set
			{
				SetValue("Nofollow", value);
			}
		}


		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// Noindex, Nofollow and UseCustomUrlPath read back as false when unset, which
				// matches an explicit false.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// DocumentAlias.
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


		///<summary>
		/// DocumentUrlPath.
		///</summary>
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
		/// PublishDate.
		/// </summary>
		[DatabaseField]
		public DateTime PublishDate
		{
			get
			{
				// A missing PublishDate reads back as DateTimeHelper.ZERO_TIME. To detect an unset
				// date, compare against that value.
				return ValidationHelper.GetDateTime(GetValue("PublishDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("PublishDate", value);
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
		/// Perex.
		/// </summary>
		[DatabaseField]
		public string Perex
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Perex"), @"");
			}
			set
			{
				SetValue("Perex", value);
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
				// Stores only the attachment GUID, with Guid.Empty returned when the column has no
				// value. Fields.Image resolves it to a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Preparation.
		/// </summary>
		[DatabaseField]
		public string Preparation
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Preparation"), @"");
			}
			set
			{
				SetValue("Preparation", value);
			}
		}


		/// <summary>
		/// Ingredients.
		/// </summary>
		[DatabaseField]
		public string Ingredients
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Ingredients"), @"");
			}
			set
			{
				SetValue("Ingredients", value);
			}
		}


		/// <summary>
		/// RecipeFile.
		/// </summary>
		[DatabaseField]
		public Guid RecipeFile
		{
			get
			{
				// RecipeFile is also just a GUID. The wrapper resolves it to a DocumentAttachment
				// and offers no setter, so it can only be changed here.
				return ValidationHelper.GetGuid(GetValue("RecipeFile"), Guid.Empty);
			}
			set
			{
				SetValue("RecipeFile", value);
			}
		}


		/// <summary>
		/// Business.
		/// </summary>
		[DatabaseField]
		public int Business
		{
			get
			{
				// Business is an int column and Businesses below is a separate string column. They
				// are read and written independently, and nothing in this class keeps them
				// consistent with each other.
				return ValidationHelper.GetInteger(GetValue("Business"), 0);
			}
			set
			{
				SetValue("Business", value);
			}
		}


		/// <summary>
		/// Businesses.
		/// </summary>
		[DatabaseField]
		public string Businesses
		{
			get
			{
				// An unset value reads back as an empty string. This class enforces no format for
				// the text.
				return ValidationHelper.GetString(GetValue("Businesses"), @"");
			}
			set
			{
				SetValue("Businesses", value);
			}
		}


		/// <summary>
		/// Concept.
		/// </summary>
		[DatabaseField]
		public int Concept
		{
			get
			{
				// Concept and Brand read back as 0 when unset, which matches a stored 0.
				return ValidationHelper.GetInteger(GetValue("Concept"), 0);
			}
			set
			{
				SetValue("Concept", value);
			}
		}


		/// <summary>
		/// Brand.
		/// </summary>
		[DatabaseField]
		public int Brand
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Brand"), 0);
			}
			set
			{
				SetValue("Brand", value);
			}
		}


		/// <summary>
		/// Provides access to all the document fields as a strongly typed <see cref="RecipeDetailFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public RecipeDetailFields Fields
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
		public RecipeDetail() : base("BakerySolutions.RecipeDetail")
		{
			// Keep this literal identical to CLASS_NAME, which the RegisterDocumentType attribute
			// uses.
			mFields = new RecipeDetailFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="RecipeDetail"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class RecipeDetailFields : AbstractHierarchicalObject<RecipeDetailFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly RecipeDetail mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="RecipeDetailFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public RecipeDetailFields(RecipeDetail instance)
			{
				mInstance = instance;
			}
				
				
			/// <summary>
			/// RecipeID.
			/// </summary>
			public int RecipeID
			{
				get
				{
					return mInstance.RecipeID;
				}
				set
				{
					mInstance.RecipeID = value;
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
			/// ContentCulture.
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
			

			///<summary>
			/// DocumentPageTitle.
			///</summary>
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
			

			///<summary>
			/// DocumentPageDescription.
			///</summary>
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
			/// Noindex.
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
			/// Nofollow.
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
			/// UseCustomUrlPath.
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
			/// DocumentAlias.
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
			

			///<summary>
			/// DocumentUrlPath.
			///</summary>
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
			

			/// <summary>
			/// PublishDate.
			/// </summary>
			public DateTime PublishDate
			{
				get
				{
					return mInstance.PublishDate;
				}
				set
				{
					mInstance.PublishDate = value;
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
			/// Perex.
			/// </summary>
			public string Perex
			{
				get
				{
					return mInstance.Perex;
				}
				set
				{
					mInstance.Perex = value;
				}
			}
			

			/// <summary>
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// This property is read-only, so set the attachment through
					// RecipeDetail.Image.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			

			/// <summary>
			/// Preparation.
			/// </summary>
			public string Preparation
			{
				get
				{
					return mInstance.Preparation;
				}
				set
				{
					mInstance.Preparation = value;
				}
			}
			

			/// <summary>
			/// Ingredients.
			/// </summary>
			public string Ingredients
			{
				get
				{
					return mInstance.Ingredients;
				}
				set
				{
					mInstance.Ingredients = value;
				}
			}
			

			/// <summary>
			/// RecipeFile.
			/// </summary>
			public DocumentAttachment RecipeFile
			{
				get
				{
					// This property is read-only, so set the file through RecipeDetail.RecipeFile.
					return mInstance.GetFieldDocumentAttachment("RecipeFile");
				}
			}
			

			/// <summary>
			/// Business.
			/// </summary>
			public int Business
			{
				get
				{
					return mInstance.Business;
				}
				set
				{
					mInstance.Business = value;
				}
			}
			

			/// <summary>
			/// Businesses.
			/// </summary>
			public string Businesses
			{
				get
				{
					return mInstance.Businesses;
				}
				set
				{
					mInstance.Businesses = value;
				}
			}
			

			/// <summary>
			/// Concept.
			/// </summary>
			public int Concept
			{
				get
				{
					return mInstance.Concept;
				}
				set
				{
					mInstance.Concept = value;
				}
			}
			

			/// <summary>
			/// Brand.
			/// </summary>
			public int Brand
			{
				get
				{
					return mInstance.Brand;
				}
				set
				{
					mInstance.Brand = value;
				}
			}
		}

		#endregion
	}
}
