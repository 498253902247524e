using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type ContentPageTwoColumns.
	/// </summary>
	public class ContentPageTwoColumns : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.ContentPageTwoColumns";

		
		/// <summary>
		/// Assigned once in the constructor, so Fields always returns this same wrapper.
		/// </summary>
		private readonly ContentPageTwoColumnsFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// ContentPageTwoColumns ID.
        /// </summary>
        [DatabaseIDField]
        public int ContentPageTwoColumnsID
        {
            get
            {
                // Falls back to 0 when no ID is stored or the value cannot be read as an integer.
                return ValidationHelper.GetInteger(GetValue("ContentPageTwoColumnsID"), 0);
            }
            set
            {
                SetValue("ContentPageTwoColumnsID", value);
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
                // Falls back to an empty string rather than null when no title is stored.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }
        

        /// <summary>
        /// Title.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                // The property name ends in 1, but the column read and written is
                // DocumentPageTitle, and Fields exposes it under that column name. Renaming this
                // property leaves the column unchanged, while changing the string here points it
                // at a different column.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }
        

        /// <summary>
        /// Description.
        /// </summary>
        [DatabaseField]
        public string DocumentPageDescription1
        {
            get
            {
                // As with DocumentPageTitle1, the column is DocumentPageDescription and not the
                // property name.
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
            }
            set
            {
                SetValue("DocumentPageDescription", value);
            }
        }
        

        /// <summary>
        /// Use custom URL path.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                // An unset value reads as false.
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }
        

        /// <summary>
        /// Alias.
        /// </summary>
        [DatabaseField]
        public string DocumentAlias
        {
            get
            {
                // Falls back to an empty string rather than null when no alias is stored.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
            }
            set
            {
                SetValue("DocumentAlias", value);
            }
        }
        

        /// <summary>
        /// URL path.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                // Reads and writes the DocumentUrlPath column. The trailing 1 belongs only to the
                // property name.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }
        

        /// <summary>
        /// Top content.
        /// </summary>
        [DatabaseField]
        public string TopContent
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TopContent"), @"");
            }
            set
            {
                SetValue("TopContent", value);
            }
        }
        

        /// <summary>
        /// Images column.
        /// </summary>
        [DatabaseField]
        public string ImagesColumn
        {
            get
            {
                // Returns the raw stored text of the column. Fields.ImagesColumn resolves the same
                // column to a sequence of attachment objects instead of this string.
                return ValidationHelper.GetString(GetValue("ImagesColumn"), @"");
            }
            set
            {
                SetValue("ImagesColumn", value);
            }
        }
        

        /// <summary>
        /// Text content column.
        /// </summary>
        [DatabaseField]
        public string TextContentColumn
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TextContentColumn"), @"");
            }
            set
            {
                SetValue("TextContentColumn", value);
            }
        }
        

        /// <summary>
        /// Swap columns.
        /// </summary>
        [DatabaseField]
        public bool SwapColumns
        {
            get
            {
                // An unset value reads as false.
                return ValidationHelper.GetBoolean(GetValue("SwapColumns"), false);
            }
            set
            {
                SetValue("SwapColumns", value);
            }
        }
        
		/// <summary>
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public ContentPageTwoColumnsFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentPageTwoColumns"/> class.
		/// </summary>
		public ContentPageTwoColumns() : base(CLASS_NAME)
		{
			// Runs after the base constructor has bound the node to CLASS_NAME, and the wrapper
			// reads through this reference.
			mFields = new ContentPageTwoColumnsFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class ContentPageTwoColumnsFields : AbstractHierarchicalObject<ContentPageTwoColumnsFields>
		{
			/// <summary>
			/// Back-reference to the owning node. The wrapper holds no values of its own, so reads
			/// and writes through it and through the node's properties always agree.
			/// </summary>
			private readonly ContentPageTwoColumns mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="ContentPageTwoColumnsFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public ContentPageTwoColumnsFields(ContentPageTwoColumns instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of ContentPageTwoColumns ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ContentPageTwoColumnsID;
				}
				set
				{
					mInstance.ContentPageTwoColumnsID = value;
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
			/// Gets or sets the value of Title field.
			/// </summary>
			public string DocumentPageTitle
            {
				get
				{
					// Goes through DocumentPageTitle1, so the stored column is DocumentPageTitle.
					return mInstance.DocumentPageTitle1;
				}
				set
                {
					mInstance.DocumentPageTitle1 = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Description field.
			/// </summary>
			public string DocumentPageDescription
            {
				get
				{
					// Goes through DocumentPageDescription1, so the stored column is
					// DocumentPageDescription.
					return mInstance.DocumentPageDescription1;
				}
				set
                {
					mInstance.DocumentPageDescription1 = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Use custom URL path field.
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
			/// Gets or sets the value of Alias field.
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
			/// Gets or sets the value of URL path field.
			/// </summary>
			public string DocumentUrlPath
            {
				get
				{
					// Goes through DocumentUrlPath1, which reads and writes the DocumentUrlPath
					// column.
					return mInstance.DocumentUrlPath1;
				}
				set
                {
					mInstance.DocumentUrlPath1 = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Top content field.
			/// </summary>
			public string TopContent
            {
				get
				{
					return mInstance.TopContent;
				}
				set
                {
					mInstance.TopContent = value;
				}
			}
			
			/// <summary>
			/// Gets the attached files of the Images column field.
			/// </summary>
			public System.Collections.Generic.IEnumerable<DocumentAttachment> ImagesColumn => mInstance.GetFieldDocumentAttachments("ImagesColumn");

			
			/// <summary>
			/// Gets or sets the value of Text content column field.
			/// </summary>
			public string TextContentColumn
            {
				get
				{
					return mInstance.TextContentColumn;
				}
				set
                {
					mInstance.TextContentColumn = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Swap columns field.
			/// </summary>
			public bool SwapColumns
            {
				get
				{
					return mInstance.SwapColumns;
				}
				set
                {
					mInstance.SwapColumns = value;
				}
			}
			
		}
	}
}
