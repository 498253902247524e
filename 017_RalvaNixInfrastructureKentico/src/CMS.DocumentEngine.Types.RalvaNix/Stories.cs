using System.ComponentModel;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(Stories.CLASS_NAME, typeof(Stories))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Stories.
	/// </summary>
	public class Stories : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Stories";


		/// <summary>
		/// The instance of the class that provides extended API for working with Stories fields.
		/// </summary>
		private readonly StoriesFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// StoriesID.
		/// </summary>
		[DatabaseIDField]
		public int StoriesID
		{
			get
			{
				// The key "StoriesID" must match the data class column. A null or non-numeric
				// value reads as 0.
				return ValidationHelper.GetInteger(GetValue("StoriesID"), 0);
			}
			set
			{
				SetValue("StoriesID", value);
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
		/// ShowTitle.
		/// </summary>
		[DatabaseField]
		public bool ShowTitle
		{
			get
			{
				// An unset ShowTitle reads as true, so the title shows unless the field is stored
				// as false.
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}


		/// <summary>
		/// Description.
		/// </summary>
		[DatabaseField]
		public string Description
		{
			get
			{
				// An unset Description reads as an empty string, not null.
				return ValidationHelper.GetString(GetValue("Description"), @"");
			}
			set
			{
				SetValue("Description", value);
			}
		}


		/// <summary>
		/// Provides access to the fields values and the standard API, for working with Stories fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public StoriesFields Fields
		{
			get
			{
				// mFields is readonly and set only in the constructor, so Fields is never null.
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Stories"/> class.
		/// </summary>
		public Stories() : base(CLASS_NAME)
		{
			// The wrapper is bound to this node, and writes through it change the same field
			// values.
			mFields = new StoriesFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type Stories.
		/// </summary>
		[RegisterAllProperties]
		public class StoriesFields : AbstractHierarchicalObject<StoriesFields>
		{
		    /// <summary>
		    /// The content item of type Stories that is a target of the operations.
		    /// </summary>
		    private readonly Stories mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="StoriesFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type Stories that is a target of the operations.</param>
		    public StoriesFields(Stories instance)
		    {
		        // The node is stored without a null check, so a null instance makes every accessor
		        // below throw.
		        mInstance = instance;
		    }


            /// <summary>
            /// ID.
            /// </summary>
            public int ID
			{
				get
				{
					return mInstance.StoriesID;
				}
				set
				{
					mInstance.StoriesID = value;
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
			/// ShowTitle.
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					// This forwards to the node, so an unset value reads as true here as well.
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
				}
			}


			/// <summary>
			/// Description.
			/// </summary>
			public string Description
			{
				get
				{
					return mInstance.Description;
				}
				set
				{
					mInstance.Description = value;
				}
			}
		}

		#endregion
	}
}
