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
	/// Represents a content item of type BusinessUnits.
	/// </summary>
	public class BusinessUnits : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.BusinessUnits";


		/// <summary>
		/// The instance of the class that provides extended API for working with BusinessUnits fields.
		/// </summary>
		private readonly BusinessUnitsFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public BusinessUnitsFields Fields
		{
			get
			{
				// Never null: the wrapper is created once in the constructor and the field is
				// readonly.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Business units ID' field.
		/// </summary>
		[DatabaseIDField]
		public int BusinessUnitsID
		{
			get
			{
				// A missing or non-numeric value reads as 0, meaning the item has no stored ID
				// yet.
				return ValidationHelper.GetInteger(GetValue("BusinessUnitsID"), 0);
			}
			set
			{
				SetValue("BusinessUnitsID", value);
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
		/// Gets or sets the value of the 'Show title' field.
		/// </summary>
		[DatabaseField]
		public bool ShowTitle
		{
			get
			{
				// Unlike most flags here, an unset value reads as true, so the title shows unless
				// it is explicitly saved as false.
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public BusinessUnits() : base(CLASS_NAME)
		{
			// The wrapper holds a reference to this instance and no copies of its values.
			mFields = new BusinessUnitsFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="BusinessUnits"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class BusinessUnitsFields : AbstractHierarchicalObject<BusinessUnitsFields>
		{
			/// <summary>
			/// The content item of type <see cref="BusinessUnits" /> that is a target of the extended API.
			/// </summary>
			private readonly BusinessUnits mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="BusinessUnitsFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public BusinessUnitsFields(BusinessUnits instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Business units ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.BusinessUnitsID;
				}
				set
				{
					mInstance.BusinessUnitsID = value;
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
			/// Gets or sets the value of the 'Show title' field.
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					// Inherits the true default from the outer getter, so an unset flag shows the
					// title here too.
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
				}
			}
		}
		#endregion
	}
}
