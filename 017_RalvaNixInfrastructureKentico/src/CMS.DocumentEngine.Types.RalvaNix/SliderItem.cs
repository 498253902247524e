using System;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.Base;

[assembly: RegisterDocumentType(SliderItem.CLASS_NAME, typeof(SliderItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type SliderItem.
	/// </summary>
	public class SliderItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.SliderItem";


		/// <summary>
		/// The instance of the class that provides extended API for working with SliderItem fields.
		/// </summary>
		private readonly SliderItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// SliderItemID.
		/// </summary>
		[DatabaseIDField]
		public int SliderItemID
		{
			get
			{
				// The key "SliderItemID" must match the data class column. A null or non-numeric
				// value reads as 0.
				return ValidationHelper.GetInteger(GetValue("SliderItemID"), 0);
			}
			set
			{
				SetValue("SliderItemID", value);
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
				// An unset ShowTitle reads as true, so a slide shows its title unless the field is
				// stored as false.
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}


		/// <summary>
		/// Gets or sets the ContentCulture field value.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				// ContentCulture is a plain string with no culture check here. An unset value
				// reads as empty.
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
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
		/// Video.
		/// </summary>
		[DatabaseField]
		public string Video
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Video"), @"");
			}
			set
			{
				SetValue("Video", value);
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
				// An unset LinkTarget falls back to "_self", while LinkUrl falls back to an empty
				// string.
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self");
			}
			set
			{
				SetValue("LinkTarget", value);
			}
		}


		/// <summary>
		/// DocumentPageTitle.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// The property name ends in 1, but it reads the "DocumentPageTitle" column. The
				// string key decides which field is read and written, not the property name.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DocumentPageDescription.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				// DocumentPageDescription1 maps to the "DocumentPageDescription" column in the
				// same way, so renaming the property leaves storage unchanged.
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// An unset UseCustomUrlPath reads as false.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// DocumentAlias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// DocumentUrlPath.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				// DocumentUrlPath1 reads and writes the "DocumentUrlPath" column.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Provides access to the fields values and the standard API, for working with SliderItem fields. For other field types, or for accessing additional API, use the Fields.[field name] path (e.g., Fields.Size.AsString())
		/// </summary>
		[RegisterProperty]
		public SliderItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SliderItem"/> class.
		/// </summary>
		public SliderItem() : base(CLASS_NAME)
		{
			// The wrapper is bound to this node for its whole life, and mFields is readonly.
			mFields = new SliderItemFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides methods and properties for working with the fields of a document of type SliderItem.
		/// </summary>
		[RegisterAllProperties]
		public class SliderItemFields : AbstractHierarchicalObject<SliderItemFields>
		{
		    /// <summary>
		    /// The content item of type SliderItem that is a target of the operations.
		    /// </summary>
		    private readonly SliderItem mInstance;

		
		    /// <summary>
		    /// Initializes a new instance of the <see cref="SliderItemFields" /> class with the specified instance.
		    /// </summary>
		    /// <param name="instance">The content item of type SliderItem that is a target of the operations.</param>
		    public SliderItemFields(SliderItem instance)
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
					return mInstance.SliderItemID;
				}
				set
				{
					mInstance.SliderItemID = value;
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
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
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


			/// <summary>
			/// Video.
			/// </summary>
			public string Video
			{
				get
				{
					return mInstance.Video;
				}
				set
				{
					mInstance.Video = value;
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
			/// DocumentPageTitle.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					// On the wrapper the name drops the 1 suffix, but it still reaches the
					// "DocumentPageTitle" column through DocumentPageTitle1.
					return mInstance.DocumentPageTitle1;
				}
				set
				{
					mInstance.DocumentPageTitle1 = value;
				}
			}


			/// <summary>
			/// DocumentPageDescription.
			/// </summary>
			public string DocumentPageDescription
			{
				get
				{
					return mInstance.DocumentPageDescription1;
				}
				set
				{
					mInstance.DocumentPageDescription1 = value;
				}
			}


			/// <summary>
			/// UseCustomUrlPath.
			/// </summary>
			public bool UseCustomUrlPath
			{
				get
				{
					return mInstance.UseCustomUrlPath;
				}
				set
				{
					mInstance.UseCustomUrlPath = value;
				}
			}


			/// <summary>
			/// DocumentAlias.
			/// </summary>
			public string DocumentAlias
			{
				get
				{
					return mInstance.DocumentAlias;
				}
				set
				{
					mInstance.DocumentAlias = value;
				}
			}


			/// <summary>
			/// DocumentUrlPath.
			/// </summary>
			public string DocumentUrlPath
			{
				get
				{
					// The wrapper exposes DocumentUrlPath without the suffix and forwards to
					// DocumentUrlPath1.
					return mInstance.DocumentUrlPath1;
				}
				set
				{
					mInstance.DocumentUrlPath1 = value;
				}
			}
		}

		#endregion
	}
}
