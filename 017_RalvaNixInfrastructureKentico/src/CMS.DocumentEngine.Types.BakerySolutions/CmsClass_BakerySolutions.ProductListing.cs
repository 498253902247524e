using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.Taxonomy;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;

[assembly: RegisterDocumentType(ProductListing.CLASS_NAME, typeof(ProductListing))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.ProductListing.
	/// </summary>
	public class ProductListing : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.ProductListing";

		/// <summary>
		/// Readonly and created in the constructor. Writes made through the wrapper land on this
		/// node.
		/// </summary>
		private readonly ProductListingFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ProductListingID.
		/// </summary>
		[DatabaseIDField]
		public int ProductListingID
		{
			get
			{
				// Returns 0 when the ID column has no value.
				return ValidationHelper.GetInteger(GetValue("ProductListingID"), 0);
			}
			set
			{
				SetValue("ProductListingID", value);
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
				// The property name ends in "1", but it reads and writes the DocumentPageTitle
				// column. The wrapper exposes it without the suffix. DocumentPageDescription1 and
				// DocumentUrlPath1 follow the same pattern.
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
				// Noindex, Nofollow and UseCustomUrlPath read back as false when unset, so an
				// unset flag looks the same as an explicit false.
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
				// Reads the DocumentUrlPath column. No column carries the "1" suffix.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Provides access to all the document fields as a strongly typed <see cref="ProductListingFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public ProductListingFields Fields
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
		public ProductListing() : base("BakerySolutions.ProductListing")
		{
			// Keep this literal identical to CLASS_NAME, which the RegisterDocumentType attribute
			// uses.
			mFields = new ProductListingFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="ProductListing"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class ProductListingFields : AbstractHierarchicalObject<ProductListingFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly ProductListing mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ProductListingFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public ProductListingFields(ProductListing instance)
			{
				mInstance = instance;
			}
				
				
			/// <summary>
			/// ProductListingID.
			/// </summary>
			public int ID
			{
				// On the wrapper this is named ID, and it maps to ProductListingID.
				get
				{
					return mInstance.ProductListingID;
				}
				set
				{
					mInstance.ProductListingID = value;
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
					// This goes through the suffixed node property, so renaming DocumentPageTitle1
					// also means editing this wrapper.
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
		}

		#endregion
	}
}
