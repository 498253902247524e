using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;

[assembly: RegisterDocumentType(History.CLASS_NAME, typeof(History))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type History.
	/// </summary>
	public class History : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.History";


		private readonly HistoryFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// HistoryID.
		/// </summary>
		[DatabaseIDField]
		public int HistoryID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HistoryID"), 0);
			}
			set
			{
				SetValue("HistoryID", value);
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
		/// Gets an object that provides strongly typed access to field values of the <see cref="History"/> and its parent hierarchy as properties.
		/// </summary>
		[RegisterProperty]
		public HistoryFields Fields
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
		public History() : base(CLASS_NAME)
		{
			mFields = new HistoryFields(this);
		}

		#endregion

		#region "Nested classes"

		/// <summary>
		/// Provides strongly typed access to field values of the <see cref="History"/> and its parent hierarchy as properties.
		/// </summary>
		[RegisterAllProperties]
		public class HistoryFields : AbstractHierarchicalObject<HistoryFields>
		{
			#region "Constants and variables"

			private readonly History mInstance;

			#endregion

			#region "Constructors"

			/// <summary>
			/// Constructor.
			/// </summary>
			public HistoryFields(History instance)
			{
				mInstance = instance;
			}

			#endregion

			#region "Fields"

			/// <summary>
			/// HistoryID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HistoryID;
				}
				set
				{
					mInstance.HistoryID = value;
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


			#endregion
		}

		#endregion
	}
}
