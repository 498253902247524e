using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.Base;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Zalrenex;

[assembly: RegisterCustomClass("Zalrenex.BakingTechnology", typeof(BakingTechnologyItem))]

namespace CMS.CustomTables.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Zalrenex.BakingTechnology.
	/// </summary>
	public class BakingTechnologyItem : CustomTableItem
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the custom table class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.BakingTechnology";

		/// <summary>
		/// Built in the constructor and readonly, so Fields is never null on an item created
		/// through this constructor.
		/// </summary>
		private readonly BakingTechnologyItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ItemTitle.
		/// </summary>
		[DatabaseField]
		public string ItemTitle
		{
			get
			{
				// An unset ItemTitle reads back as an empty string, never null.
				return ValidationHelper.GetString(GetValue("ItemTitle"), @"");
			}
			set
			{
				SetValue("ItemTitle", value);
			}
		}


		/// <summary>
		/// Provides access to all the table item fields as a strongly typed <see cref="BakingTechnologyItemFields"/> fields.
		/// </summary>
		[RegisterProperty]
		public BakingTechnologyItemFields Fields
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
		public BakingTechnologyItem() : base("Zalrenex.BakingTechnology")
		{
			// The class name is repeated here, in CLASS_NAME and in the RegisterCustomClass
			// attribute. Keep all three identical.
			mFields = new BakingTechnologyItemFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents a strongly typed wrapper around <see cref="BakingTechnologyItem"/> that provides easy access
		/// to field values via IntelliSense.
		/// </summary>
		[RegisterAllProperties]
		public class BakingTechnologyItemFields : AbstractHierarchicalObject<BakingTechnologyItemFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly BakingTechnologyItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="BakingTechnologyItemFields" /> class with the specified source instance.
			/// </summary>
			/// <param name="instance">The source instance.</param>
			public BakingTechnologyItemFields(BakingTechnologyItem instance)
			{
				mInstance = instance;
			}
				
				
			/// <summary>
			/// ItemTitle.
			/// </summary>
			public string ItemTitle
			{
				get
				{
					return mInstance.ItemTitle;
				}
				set
				{
					mInstance.ItemTitle = value;
				}
			}
		}

		#endregion
	}
}
