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
	/// Represents a content item of type Brands.
	/// </summary>
	public class Brands : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Brands";


		/// <summary>
		/// The instance of the class that provides extended API for working with Brands fields.
		/// </summary>
		private readonly BrandsFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public BrandsFields Fields
		{
			get
			{
				// Returns the single wrapper created in the constructor, so it is never null.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Brands ID' field.
		/// </summary>
		[DatabaseIDField]
		public int BrandsID
		{
			get
			{
				// Reads as 0 when the value is missing or cannot be converted, so 0 means no
				// stored ID.
				return ValidationHelper.GetInteger(GetValue("BrandsID"), 0);
			}
			set
			{
				SetValue("BrandsID", value);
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
				// An empty string, never null, when no title is stored.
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
				// Same empty-string default as Title. Callers cannot distinguish "not set" from
				// "set to empty".
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public Brands() : base(CLASS_NAME)
		{
			// The wrapper is bound to this instance and keeps no values of its own.
			mFields = new BrandsFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="Brands"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class BrandsFields : AbstractHierarchicalObject<BrandsFields>
		{
			/// <summary>
			/// The content item of type <see cref="Brands" /> that is a target of the extended API.
			/// </summary>
			private readonly Brands mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="BrandsFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public BrandsFields(Brands instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Brands ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					// ID in the wrapper is the same field as BrandsID.
					return mInstance.BrandsID;
				}
				set
				{
					mInstance.BrandsID = value;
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
		}
		#endregion
	}
}
