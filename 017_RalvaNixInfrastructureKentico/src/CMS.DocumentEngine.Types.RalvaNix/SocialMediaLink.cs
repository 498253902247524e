using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(SocialMediaLink.CLASS_NAME, typeof(SocialMediaLink))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type SocialMediaLink.
	/// </summary>
	public class SocialMediaLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.SocialMediaLink";


		/// <summary>
		/// The instance of the class that provides extended API for working with SocialMediaLink fields.
		/// </summary>
		private readonly SocialMediaLinkFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// SocialMediaLinkID.
		/// </summary>
		[DatabaseIDField]
		public int SocialMediaLinkID
		{
			get
			{
				// The key "SocialMediaLinkID" must match the data class column. A null or
				// non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("SocialMediaLinkID"), 0);
			}
			set
			{
				SetValue("SocialMediaLinkID", value);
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
        /// Url.
        /// </summary>
        [DatabaseField]
		public string Url
		{
			get
			{
				// An unset Url reads as an empty string, so callers need to check for empty rather
				// than null.
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		/// <summary>
		/// Target.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				// An unset Target here reads as an empty string, not "_self" as in HeaderTopLink.
				// Code that renders it should not assume a value.
				return ValidationHelper.GetString(GetValue("Target"), @"");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// Icon.
		/// </summary>
		[DatabaseField]
		public string Icon1
		{
			get
			{
				// The property is named Icon1 but reads and writes the "Icon" column. The string
				// key, not the property name, decides the mapping.
				return ValidationHelper.GetString(GetValue("Icon"), @"");
			}
			set
			{
				SetValue("Icon", value);
			}
		}


		/// <summary>
		/// Provides access to the fields values and the standard API, for working with SocialMediaLink fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public SocialMediaLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialMediaLink"/> class.
		/// </summary>
		public SocialMediaLink() : base(CLASS_NAME)
		{
			// The wrapper is created once and bound to this node, and mFields is readonly.
			mFields = new SocialMediaLinkFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type SocialMediaLink.
		/// </summary>
		[RegisterAllProperties]
		public class SocialMediaLinkFields : AbstractHierarchicalObject<SocialMediaLinkFields>
		{
		    /// <summary>
		    /// The content item of type SocialMediaLink that is a target of the operations.
		    /// </summary>
		    private readonly SocialMediaLink mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="SocialMediaLinkFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type SocialMediaLink that is a target of the operations.</param>
		    public SocialMediaLinkFields(SocialMediaLink instance)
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
					return mInstance.SocialMediaLinkID;
				}
				set
				{
					mInstance.SocialMediaLinkID = value;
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
            /// Url.
            /// </summary>
            public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}


			/// <summary>
			/// Target.
			/// </summary>
			public string Target
			{
				get
				{
					return mInstance.Target;
				}
				set
				{
					mInstance.Target = value;
				}
			}


			/// <summary>
			/// Icon.
			/// </summary>
			public string Icon
			{
				get
				{
					// Fields.Icon exposes the column under its own name and forwards to Icon1.
					return mInstance.Icon1;
				}
				set
				{
					mInstance.Icon1 = value;
				}
			}
		}

		#endregion
	}
}
