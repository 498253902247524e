using System.Data;
using System.Linq;

using CMS;
using CMS.Base;
using CMS.Base.Internal;
using CMS.DataEngine;
using CMS.DataEngine.Internal;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Calrator
{
	/// <summary>
	/// Represents a content item of type NavigationItem.
	/// </summary>
	public class NavigationItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.NavigationItem";


		/// <summary>
		/// Field based accessors.
		/// </summary>
		private readonly NavigationItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Content item NavigationItem ID. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseIDField]
		public int NavigationItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("NavigationItemID"), 0);
			}
			set
			{
				SetValue("NavigationItemID", value);
			}
		}


		/// <summary>
		/// Field base accessor for accessing field data. 
		/// </summary>
		[RegisterProperty]
		public NavigationItemFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Content item NavigationItem title. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string Title
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Content item NavigationItem url. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Url"), "");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		/// <summary>
		/// Content item NavigationItem target. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Target"), "_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationItem"/> class.
		/// </summary>
		public NavigationItem() : base(CLASS_NAME)
		{
			mFields = new NavigationItemFields(this);
		}

		#endregion


		#region "Field accessor class"

		/// <summary>
		/// Provides fields accessors.
		/// </summary>
		[RegisterAllProperties]
		public class NavigationItemFields : AbstractHierarchicalObject<NavigationItemFields>
		{
			/// <summary>
			/// The content item of type NavigationItem that is a target of the extension.
			/// </summary>
			private readonly NavigationItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="NavigationItemFields"/> class.
			/// </summary>
			/// <param name="instance">Target instance for fields.</param>
			public NavigationItemFields(NavigationItem instance)
			{
				mInstance = instance;
			}
		
			/// <summary>
			/// Content item NavigationItem ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.NavigationItemID;
				}
				set
				{
					mInstance.NavigationItemID = value;
				}
			}


			/// <summary>
			/// Content item NavigationItem title.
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
			/// Content item NavigationItem url.
			/// </summary>
			public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}


			/// <summary>
			/// Content item NavigationItem target.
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
