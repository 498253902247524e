using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type AttentionCard.
	/// </summary>
	public class AttentionCard : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.AttentionCard";


		/// <summary>
		/// Built once in the constructor and never replaced, so every read of Fields returns the
		/// same wrapper bound to this node.
		/// </summary>
		private readonly AttentionCardFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// AttentionCardID.
		/// </summary>
		[DatabaseIDField]
		public int AttentionCardID
		{
			get
			{
				// A missing or non-numeric value reads as 0, so an unset ID looks the same as a
				// stored 0.
				return ValidationHelper.GetInteger(GetValue("AttentionCardID"), 0);
			}
			set
			{
				// The string key must match the column name in the Dorbebex.AttentionCard data
				// class exactly. A mismatch compiles but reads and writes a different value.
				SetValue("AttentionCardID", value);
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
				// A null or missing value reads as an empty string, so this getter never returns
				// null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Text.
		/// </summary>
		[DatabaseField]
		public string Text
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// LinkLabel.
		/// </summary>
		[DatabaseField]
		public string LinkLabel
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkLabel"), @"");
			}
			set
			{
				SetValue("LinkLabel", value);
			}
		}


		/// <summary>
		/// LinkUrl.
		/// </summary>
		[DatabaseField]
		public string LinkUrl
		{
			get
			{
				// An unset URL reads as an empty string, the same as one that was saved empty.
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}


		/// <summary>
		/// LinkTheme.
		/// </summary>
		[DatabaseField]
		public string LinkTheme
		{
			get
			{
				// An unset theme reads as an empty string, so callers cannot tell it apart from a
				// theme saved as empty.
				return ValidationHelper.GetString(GetValue("LinkTheme"), @"");
			}
			set
			{
				SetValue("LinkTheme", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public AttentionCardFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="AttentionCard"/> class.
		/// </summary>
		public AttentionCard() : base(CLASS_NAME)
		{
            // The base constructor runs first with CLASS_NAME, which binds the node to its data
            // class. Only then is the wrapper created around this instance.
            mFields = new AttentionCardFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class AttentionCardFields : AbstractHierarchicalObject<AttentionCardFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly AttentionCard mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="AttentionCardFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public AttentionCardFields(AttentionCard instance)
			{
				// Holds a reference, not a copy. Writes through Fields change the same values the
				// outer properties read.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of AttentionCardID field.
            /// </summary>
            public int ID
            {
                get
                {
                    // Goes through the typed property, so the wrapper gets the same default of 0
                    // for an unset ID.
                    return mInstance.AttentionCardID;
                }
                set
                {
                    mInstance.AttentionCardID = value;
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
            /// Gets or sets the value of Text field.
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
		    
            /// <summary>
            /// Gets or sets the value of LinkLabel field.
            /// </summary>
            public string LinkLabel
            {
                get
                {
                    return mInstance.LinkLabel;
                }
                set
                {
                    mInstance.LinkLabel = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of LinkUrl field.
            /// </summary>
            public string LinkUrl
            {
                get
                {
                    return mInstance.LinkUrl;
                }
                set
                {
                    mInstance.LinkUrl = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of LinkTheme field.
            /// </summary>
            public string LinkTheme
            {
                get
                {
                    return mInstance.LinkTheme;
                }
                set
                {
                    mInstance.LinkTheme = value;
                }
            }
		    #endregion
        }
	}
}
