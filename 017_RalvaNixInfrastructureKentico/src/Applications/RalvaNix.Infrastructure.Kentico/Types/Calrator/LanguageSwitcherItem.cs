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
	/// Represents a content item of type LanguageSwitcherItem.
	/// </summary>
	public class LanguageSwitcherItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.LanguageSwitcherItem";


		/// <summary>
		/// Field based accessors.
		/// </summary>
		private readonly LanguageSwitcherItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Content item LanguageSwitcherItem ID. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseIDField]
		public int LanguageSwitcherItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("LanguageSwitcherItemID"), 0);
			}
			set
			{
				SetValue("LanguageSwitcherItemID", value);
			}
		}


		/// <summary>
		/// Field base accessor for accessing field data. 
		/// </summary>
		[RegisterProperty]
		public LanguageSwitcherItemFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Content item LanguageSwitcherItem title. This property can be used only if the content item is of a specific content type, or it inherits from it.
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
		/// Content item LanguageSwitcherItem contentculture. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), "");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		/// <summary>
		/// Content item LanguageSwitcherItem flag. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string Flag
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Flag"), "");
			}
			set
			{
				SetValue("Flag", value);
			}
		}


		/// <summary>
		/// Content item LanguageSwitcherItem gtm_code. This property can be used only if the content item is of a specific content type, or it inherits from it.
		/// </summary>
		[DatabaseField]
		public string GtmCode
		{
			get
			{
				return ValidationHelper.GetString(GetValue("GtmCode"), "");
			}
			set
			{
				SetValue("GtmCode", value);
			}
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageSwitcherItem"/> class.
		/// </summary>
		public LanguageSwitcherItem() : base(CLASS_NAME)
		{
			mFields = new LanguageSwitcherItemFields(this);
		}

		#endregion


		#region "Field accessor class"

		/// <summary>
		/// Provides fields accessors.
		/// </summary>
		[RegisterAllProperties]
		public class LanguageSwitcherItemFields : AbstractHierarchicalObject<LanguageSwitcherItemFields>
		{
			/// <summary>
			/// The content item of type LanguageSwitcherItem that is a target of the extension.
			/// </summary>
			private readonly LanguageSwitcherItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="LanguageSwitcherItemFields"/> class.
			/// </summary>
			/// <param name="instance">Target instance for fields.</param>
			public LanguageSwitcherItemFields(LanguageSwitcherItem instance)
			{
				mInstance = instance;
			}
		
			/// <summary>
			/// Content item LanguageSwitcherItem ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.LanguageSwitcherItemID;
				}
				set
				{
					mInstance.LanguageSwitcherItemID = value;
				}
			}


			/// <summary>
			/// Content item LanguageSwitcherItem title.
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
			/// Content item LanguageSwitcherItem contentculture.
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


			/// <summary>
			/// Content item LanguageSwitcherItem flag.
			/// </summary>
			public string Flag
			{
				get
				{
					return mInstance.Flag;
				}
				set
				{
					mInstance.Flag = value;
				}
			}


			/// <summary>
			/// Content item LanguageSwitcherItem gtm_code.
			/// </summary>
			public string GtmCode
			{
				get
				{
					return mInstance.GtmCode;
				}
				set
				{
					mInstance.GtmCode = value;
				}
			}

		}

		#endregion
	}
}
