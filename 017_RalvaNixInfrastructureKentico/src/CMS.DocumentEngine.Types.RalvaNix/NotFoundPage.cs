using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(NotFoundPage.CLASS_NAME, typeof(NotFoundPage))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// NotFoundPage document type.
    /// </summary>
    public class NotFoundPage : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.NotFoundPage";

			
		/// <summary>
		/// Readonly and set only in the constructor, so Fields always wraps this same node.
		/// </summary>
		private readonly NotFoundPageFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// NotFoundPageID.
		/// </summary>
		[DatabaseIDField]
		public int NotFoundPageID
		{
			get
			{
				// Reads as 0 when the column holds no value.
				return ValidationHelper.GetInteger(GetValue("NotFoundPageID"), 0);
			}
			set
			{
				SetValue("NotFoundPageID", value);
			}
		}
		

		/// <summary>
		/// This header will be shown when a page is not existing.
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
		/// This text will be shown when a page is not existing.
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
		/// This image will be shown when a page is not existing.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}
		

		/// <summary>
		/// Title of button that can be shown when a page is not existing.
		/// </summary>
		[DatabaseField]
		public string ButtonTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ButtonTitle"), @"");
			}
			set
			{
				SetValue("ButtonTitle", value);
			}
		}
		

		/// <summary>
		/// Url of button that can be shown when a page is not existing.
		/// </summary>
		[DatabaseField]
		public string ButtonUrl
		{
			get
			{
				// An unset URL reads as "#", so the button URL is never empty. Any code that
				// checks for a missing button must test for "#" as well as "".
				return ValidationHelper.GetString(GetValue("ButtonUrl"), @"#");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}
		

		/// <summary>
		/// The property name differs from its column, so ColumnName is what binds it to
		/// DocumentPageTitle. The getter and setter also name the column directly, so the attribute
		/// and both literals must change together.
		/// </summary>
		[DatabaseField(ColumnName = "DocumentPageTitle")]
		public string DocumentPageTitle1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}
		

		/// <summary>
		/// Same pattern as DocumentPageTitle1: the ColumnName and the GetValue and SetValue
		/// literals must all name the same column.
		/// </summary>
		[DatabaseField(ColumnName = "DocumentPageDescription")]
		public string DocumentPageDescription1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}
		

		/// <summary>
		/// Use the following field to customise page url.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// Reads as false when unset, so a page with no stored value is treated as not
				// using a custom URL path.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}
		

		/// <summary>
		/// This alias will be used.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				// Returns "" when no alias is stored.
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}
		

		/// <summary>
		/// Bound to DocumentUrlPath through ColumnName. The 1 suffix keeps the property name apart
		/// from the column, while the literals below still target the real column.
		/// </summary>
		[DatabaseField(ColumnName = "DocumentUrlPath")]
		public string DocumentUrlPath1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public NotFoundPageFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor - Creates an empty node instance.
        /// </summary>
        public NotFoundPage() : base(CLASS_NAME)
        {
			// mFields is readonly, so it can only be created here. The wrapper forwards to this
			// node and holds no values of its own.
			mFields = new NotFoundPageFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class NotFoundPageFields : AbstractHierarchicalObject<NotFoundPageFields>
		{
			private readonly NotFoundPage mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="NotFoundPageFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public NotFoundPageFields(NotFoundPage instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// NotFoundPageID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.NotFoundPageID;
				}
				set
				{
					mInstance.NotFoundPageID = value;
				}
			}
			
			
			/// <summary>
			/// This header will be shown when a page is not existing.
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
			/// This text will be shown when a page is not existing.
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
			/// This image will be shown when a page is not existing.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Read-only: resolves the attachment from the Image column. To change the
					// image, set the Guid on NotFoundPage.Image.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			
			
			/// <summary>
			/// Title of button that can be shown when a page is not existing.
			/// </summary>
			public string ButtonTitle
			{
				get
				{
					return mInstance.ButtonTitle;
				}
				set
				{
					mInstance.ButtonTitle = value;
				}
			}
			
			
			/// <summary>
			/// Url of button that can be shown when a page is not existing.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}
			
			
			/// <summary>
			/// Exposed under the column name without the 1 suffix and forwarded to
			/// DocumentPageTitle1, so Fields and the node property read the same column.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					return mInstance.DocumentPageTitle1;
				}
				set
				{
					mInstance.DocumentPageTitle1 = value;
				}
			}
			
			
			/// <summary>
			/// Same mapping as DocumentPageTitle: the plain column name here forwards to
			/// DocumentPageDescription1 on the node.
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
			/// Use the following field to customise page url.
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
			/// This alias will be used.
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
			/// Same mapping as DocumentPageTitle: the plain column name here forwards to
			/// DocumentUrlPath1 on the node.
			/// </summary>
			public string DocumentUrlPath
			{
				get
				{
					return mInstance.DocumentUrlPath1;
				}
				set
				{
					mInstance.DocumentUrlPath1 = value;
				}
			}
		}
    }
}
