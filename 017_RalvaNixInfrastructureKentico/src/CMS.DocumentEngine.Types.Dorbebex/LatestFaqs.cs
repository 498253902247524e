using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type LatestFaqs.
	/// </summary>
	public class LatestFaqs : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.LatestFaqs";


		/// <summary>
		/// Created once in the constructor. Fields always returns this instance.
		/// </summary>
		private readonly LatestFaqsFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// LatestFaqsID.
		/// </summary>
		[DatabaseIDField]
		public int LatestFaqsID
		{
			get
			{
				// A missing or non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("LatestFaqsID"), 0);
			}
			set
			{
				SetValue("LatestFaqsID", value);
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
				// An unset title reads as an empty string.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Show all faqs button label.
		/// </summary>
		[DatabaseField]
		public string ShowAllButtonLabel
		{
			get
			{
				// An unset label reads as an empty string, the same as one saved empty.
				return ValidationHelper.GetString(GetValue("ShowAllButtonLabel"), @"");
			}
			set
			{
				SetValue("ShowAllButtonLabel", value);
			}
		}


		/// <summary>
		/// Show all faqs button URL.
		/// </summary>
		[DatabaseField]
		public string ShowAllButtonUrl
		{
			get
			{
				// An unset URL reads as an empty string, so it cannot be told apart from one saved
				// empty.
				return ValidationHelper.GetString(GetValue("ShowAllButtonUrl"), @"");
			}
			set
			{
				// The key must match the ShowAllButtonUrl column of Dorbebex.LatestFaqs exactly.
				SetValue("ShowAllButtonUrl", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public LatestFaqsFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="LatestFaqs"/> class.
		/// </summary>
		public LatestFaqs() : base(CLASS_NAME)
		{
            // Binds the wrapper after the base constructor has set the data class from CLASS_NAME.
            mFields = new LatestFaqsFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class LatestFaqsFields : AbstractHierarchicalObject<LatestFaqsFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly LatestFaqs mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="LatestFaqsFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public LatestFaqsFields(LatestFaqs instance)
			{
				// Stores a reference to the owning node, so both views share one set of values.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of LatestFaqsID field.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.LatestFaqsID;
                }
                set
                {
                    mInstance.LatestFaqsID = value;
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
            /// Gets or sets the value of Show all faqs button label field.
            /// </summary>
            public string ShowAllButtonLabel
            {
                get
                {
                    // Gives the same empty-string default as the outer property.
                    return mInstance.ShowAllButtonLabel;
                }
                set
                {
                    mInstance.ShowAllButtonLabel = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Show all faqs button URL field.
            /// </summary>
            public string ShowAllButtonUrl
            {
                get
                {
                    return mInstance.ShowAllButtonUrl;
                }
                set
                {
                    mInstance.ShowAllButtonUrl = value;
                }
            }
		    #endregion
        }
	}
}
