using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type EasyJoining.
	/// </summary>
	public class EasyJoining : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.EasyJoining";


		/// <summary>
		/// Created once in the constructor. Fields always returns this instance.
		/// </summary>
		private readonly EasyJoiningFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// EasyJoiningID.
		/// </summary>
		[DatabaseIDField]
		public int EasyJoiningID
		{
			get
			{
				// A missing or non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("EasyJoiningID"), 0);
			}
			set
			{
				SetValue("EasyJoiningID", value);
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
		/// Step 1.
		/// </summary>
		[DatabaseField]
		public string Step1
		{
			get
			{
				// Each step is read on its own. A missing step reads as an empty string, the same
				// as one saved empty.
				return ValidationHelper.GetString(GetValue("Step1"), @"");
			}
			set
			{
				// The key is "Step1" with no space, even though the summary shows "Step 1". The
				// string must match the column name.
				SetValue("Step1", value);
			}
		}


		/// <summary>
		/// Step 2.
		/// </summary>
		[DatabaseField]
		public string Step2
		{
			get
			{
				// Unset reads as an empty string.
				return ValidationHelper.GetString(GetValue("Step2"), @"");
			}
			set
			{
				SetValue("Step2", value);
			}
		}


		/// <summary>
		/// Step 3.
		/// </summary>
		[DatabaseField]
		public string Step3
		{
			get
			{
				// Unset reads as an empty string. Exactly three step columns exist; adding a
				// fourth needs a new column and property.
				return ValidationHelper.GetString(GetValue("Step3"), @"");
			}
			set
			{
				SetValue("Step3", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public EasyJoiningFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="EasyJoining"/> class.
		/// </summary>
		public EasyJoining() : base(CLASS_NAME)
		{
            // Binds the wrapper after the base constructor has tied the node to
            // Dorbebex.EasyJoining.
            mFields = new EasyJoiningFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class EasyJoiningFields : AbstractHierarchicalObject<EasyJoiningFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly EasyJoining mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="EasyJoiningFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public EasyJoiningFields(EasyJoining instance)
			{
				// Stores a reference, so edits through Fields reach the node's own values.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of EasyJoiningID field.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.EasyJoiningID;
                }
                set
                {
                    mInstance.EasyJoiningID = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Title field.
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
            /// Gets or sets the value of Step 1 field.
            /// </summary>
            public string Step1
            {
                get
                {
                    return mInstance.Step1;
                }
                set
                {
                    // The setter passes the value straight to the outer property, which writes it
                    // under the "Step1" key.
                    mInstance.Step1 = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Step 2 field.
            /// </summary>
            public string Step2
            {
                get
                {
                    return mInstance.Step2;
                }
                set
                {
                    mInstance.Step2 = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Step 3 field.
            /// </summary>
            public string Step3
            {
                get
                {
                    return mInstance.Step3;
                }
                set
                {
                    mInstance.Step3 = value;
                }
            }
		    #endregion
        }
	}
}
