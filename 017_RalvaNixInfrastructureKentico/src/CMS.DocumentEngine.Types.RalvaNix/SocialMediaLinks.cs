using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(SocialMediaLinks.CLASS_NAME, typeof(SocialMediaLinks))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type SocialMediaLinks.
	/// </summary>
	public class SocialMediaLinks : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.SocialMediaLinks";


		/// <summary>
		/// The instance of the class that provides extended API for working with SocialMediaLinks fields.
		/// </summary>
		private readonly SocialMediaLinksFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// SocialMediaLinksID.
		/// </summary>
		[DatabaseIDField]
		public int SocialMediaLinksID
		{
			get
			{
				// The key "SocialMediaLinksID" must match the data class column. A null or
				// non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("SocialMediaLinksID"), 0);
			}
			set
			{
				SetValue("SocialMediaLinksID", value);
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
				// A null column reads as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Provides access to the fields values and the standard API, for working with SocialMediaLinks fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public SocialMediaLinksFields Fields
		{
			get
			{
				// Fields is assigned only in the constructor and is readonly, so it is never null
				// after construction.
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialMediaLinks"/> class.
		/// </summary>
		public SocialMediaLinks() : base(CLASS_NAME)
		{
			// The wrapper keeps a reference to this node, so writes through Fields change this
			// node's values.
			mFields = new SocialMediaLinksFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type SocialMediaLinks.
		/// </summary>
		[RegisterAllProperties]
		public class SocialMediaLinksFields : AbstractHierarchicalObject<SocialMediaLinksFields>
		{
		    /// <summary>
		    /// The content item of type SocialMediaLinks that is a target of the operations.
		    /// </summary>
		    private readonly SocialMediaLinks mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="SocialMediaLinksFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type SocialMediaLinks that is a target of the operations.</param>
		    public SocialMediaLinksFields(SocialMediaLinks instance)
		    {
		        // There is no null check, so a null instance makes ID and Title throw
		        // NullReferenceException.
		        mInstance = instance;
		    }


            /// <summary>
            /// ID.
            /// </summary>
            public int ID
			{
				get
				{
					return mInstance.SocialMediaLinksID;
				}
				set
				{
					mInstance.SocialMediaLinksID = value;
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
		}

		#endregion
	}
}
