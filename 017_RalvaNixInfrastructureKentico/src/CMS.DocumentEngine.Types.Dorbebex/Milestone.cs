using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(Milestone.CLASS_NAME, typeof(Milestone))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Milestone.
	/// </summary>
	public class Milestone : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Milestone";


		/// <summary>
		/// The instance of the class that provides extended API for working with Milestone fields.
		/// </summary>
		private readonly MilestoneFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// MilestoneID.
		/// </summary>
		[DatabaseIDField]
		public int MilestoneID
		{
			get
			{
				// ValidationHelper turns a null or unconvertible value into 0, so a MilestoneID of
				// 0 means the column holds no usable ID. The string key must stay equal to the
				// column name in the data class.
				return ValidationHelper.GetInteger(GetValue("MilestoneID"), 0);
			}
			set
			{
				SetValue("MilestoneID", value);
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
				// A null column reads as an empty string rather than null, so callers can use
				// Title without a null check.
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
		/// Provides access to the fields values and the standard API, for working with Milestone fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public MilestoneFields Fields
		{
			get
			{
				// mFields is readonly and assigned only in the constructor, so Fields is never
				// null on a constructed Milestone.
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Milestone"/> class.
		/// </summary>
		public Milestone() : base(CLASS_NAME)
		{
			// The wrapper holds a reference to this node, not a copy, so writes through Fields
			// change the same field values as the properties above.
			mFields = new MilestoneFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type Milestone.
		/// </summary>
		[RegisterAllProperties]
		public class MilestoneFields : AbstractHierarchicalObject<MilestoneFields>
		{
		    /// <summary>
		    /// The content item of type Milestone that is a target of the operations.
		    /// </summary>
		    private readonly Milestone mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="MilestoneFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type Milestone that is a target of the operations.</param>
		    public MilestoneFields(Milestone instance)
		    {
		        // There is no null check here, so a null instance makes every accessor of this
		        // wrapper throw NullReferenceException.
		        mInstance = instance;
		    }


            /// <summary>
            /// ID.
            /// </summary>
            public int ID
			{
				get
				{
					return mInstance.MilestoneID;
				}
				set
				{
					mInstance.MilestoneID = value;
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
			/// Text.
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
		}

		#endregion
	}
}
