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
	/// Represents a content item of type Navigation.
	/// </summary>
	public class Navigation : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.Navigation";


		/// <summary>
		/// Field based accessors.
		/// </summary>
		private readonly NavigationFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Content item Navigation ID. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseIDField]
		public int NavigationID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("NavigationID"), 0);
			}
			set
			{
				SetValue("NavigationID", value);
			}
		}


		/// <summary>
		/// Field base accessor for accessing field data. 
		/// </summary>
		[RegisterProperty]
		public NavigationFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Content item Navigation title. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Navigation"/> class.
		/// </summary>
		public Navigation() : base(CLASS_NAME)
		{
			mFields = new NavigationFields(this);
		}

		#endregion


		#region "Field accessor class"

		/// <summary>
		/// Provides fields accessors.
		/// </summary>
		[RegisterAllProperties]
		public class NavigationFields : AbstractHierarchicalObject<NavigationFields>
		{
			/// <summary>
			/// The content item of type Navigation that is a target of the extension.
			/// </summary>
			private readonly Navigation mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="NavigationFields"/> class.
			/// </summary>
			/// <param name="instance">Target instance for fields.</param>
			public NavigationFields(Navigation instance)
			{
				mInstance = instance;
			}
		
			/// <summary>
			/// Content item Navigation ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.NavigationID;
				}
				set
				{
					mInstance.NavigationID = value;
				}
			}


			/// <summary>
			/// Content item Navigation title.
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

		}

		#endregion
	}
}
