using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(LanguageSwitcherItem.CLASS_NAME, typeof(LanguageSwitcherItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// LanguageSwitcherItem document type.
    /// </summary>
    public class LanguageSwitcherItem : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.LanguageSwitcherItem";

			
		/// <summary>
		/// Built once in the constructor and never replaced, so every read of Fields returns the
		/// same wrapper bound to this node.
		/// </summary>
		private readonly LanguageSwitcherItemFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// LanguageSwitcherItemID.
		/// </summary>
		[DatabaseIDField]
		public int LanguageSwitcherItemID
		{
			get
			{
				// A missing or unconvertible value reads as 0, so 0 here cannot be told apart from
				// an ID that was never set.
				return ValidationHelper.GetInteger(GetValue("LanguageSwitcherItemID"), 0);
			}
			set
			{
				// The literal must match the column name in the data class. Renaming the property
				// does not rename the column.
				SetValue("LanguageSwitcherItemID", value);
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
				// A null or empty column reads as an empty string, so Title never returns null.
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
				// An unset culture reads as "", not null, so callers need an emptiness check
				// rather than a null check.
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}
		

		/// <summary>
		/// Flag.
		/// </summary>
		[DatabaseField]
		public string Flag
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Flag"), @"");
			}
			set
			{
				SetValue("Flag", value);
			}
		}
		

		/// <summary>
		/// GtmCode.
		/// </summary>
		[DatabaseField]
		public string GtmCode
		{
			get
			{
				return ValidationHelper.GetString(GetValue("GtmCode"), @"");
			}
			set
			{
				SetValue("GtmCode", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public LanguageSwitcherItemFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor - Creates an empty node instance.
        /// </summary>
        public LanguageSwitcherItem() : base(CLASS_NAME)
        {
			// The wrapper keeps a reference to this node, not a copy of its values, so writes
			// through Fields change this node.
			mFields = new LanguageSwitcherItemFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class LanguageSwitcherItemFields : AbstractHierarchicalObject<LanguageSwitcherItemFields>
		{
			private readonly LanguageSwitcherItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="LanguageSwitcherItemFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public LanguageSwitcherItemFields(LanguageSwitcherItem instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// LanguageSwitcherItemID.
			/// </summary>
			public int ID
			{
				get
				{
					// This only passes the value through. The wrapper holds no state of its own,
					// so Fields.ID and LanguageSwitcherItemID always agree.
					return mInstance.LanguageSwitcherItemID;
				}
				set
				{
					mInstance.LanguageSwitcherItemID = value;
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
			
			
			/// <summary>
			/// Flag.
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
			/// GtmCode.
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
    }
}
