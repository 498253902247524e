using System;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(StoriesItem.CLASS_NAME, typeof(StoriesItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type StoriesItem.
	/// </summary>
	public class StoriesItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.StoriesItem";


		/// <summary>
		/// The instance of the class that provides extended API for working with StoriesItem fields.
		/// </summary>
		private readonly StoriesItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// StoriesItemID.
		/// </summary>
		[DatabaseIDField]
		public int StoriesItemID
		{
			get
			{
				// The key "StoriesItemID" must match the data class column. A null or non-numeric
				// value reads as 0.
				return ValidationHelper.GetInteger(GetValue("StoriesItemID"), 0);
			}
			set
			{
				SetValue("StoriesItemID", value);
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
        /// LinkTitle.
        /// </summary>
        [DatabaseField]
		public string LinkTitle
		{
			get
			{
				// When unset, this returns the literal localization macro text
				// "{$RalvaNix.ReadMore$}". The getter does not resolve it, so the caller must
				// resolve it before display.
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"{$RalvaNix.ReadMore$}");
			}
			set
			{
				SetValue("LinkTitle", value);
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
				// An unset LinkUrl reads as an empty string, while LinkTarget falls back to
				// "_self".
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}


        /// <summary>
        /// LinkTarget.
        /// </summary>
        [DatabaseField]
		public string LinkTarget
		{
			get
			{
				// An unset LinkTarget reads as "_self".
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
			}
			set
			{
				SetValue("LinkTarget", value);
			}
		}


		/// <summary>
		/// Image.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				// An unset or unparsable Image reads as Guid.Empty. This is the raw GUID;
				// Fields.Image resolves it to an attachment.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// Provides access to the fields values and the standard API, for working with StoriesItem fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public StoriesItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="StoriesItem"/> class.
		/// </summary>
		public StoriesItem() : base(CLASS_NAME)
		{
			// The wrapper is created once and bound to this node, and mFields is readonly.
			mFields = new StoriesItemFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type StoriesItem.
		/// </summary>
		[RegisterAllProperties]
		public class StoriesItemFields : AbstractHierarchicalObject<StoriesItemFields>
		{
		    /// <summary>
		    /// The content item of type StoriesItem that is a target of the operations.
		    /// </summary>
		    private readonly StoriesItem mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="StoriesItemFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type StoriesItem that is a target of the operations.</param>
		    public StoriesItemFields(StoriesItem instance)
		    {
		        // There is no null check, so a null instance makes every accessor below throw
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
					return mInstance.StoriesItemID;
				}
				set
				{
					mInstance.StoriesItemID = value;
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


			/// <summary>
			/// LinkTitle.
			/// </summary>
			public string LinkTitle
			{
				get
				{
					// This goes through the node's getter, so an unset value returns the
					// unresolved macro text too.
					return mInstance.LinkTitle;
				}
				set
				{
					mInstance.LinkTitle = value;
				}
			}


			/// <summary>
			/// LinkUrl.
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
            /// LinkTarget.
            /// </summary>
            public string LinkTarget
			{
				get
				{
					return mInstance.LinkTarget;
				}
				set
				{
					mInstance.LinkTarget = value;
				}
			}


			/// <summary>
			/// Image. Instance of DocumentAttachment that hold information about file attached to field GUID based attachmetn field "Image".
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// This property is get-only. To change the image, set the Image GUID on the
					// node. The lookup uses the field name "Image", which must match the column.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
		}

		#endregion
	}
}
