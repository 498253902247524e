using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Article.
	/// </summary>
	public class Article : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Article";

		

		/// <summary>
		/// Gets a strongly typed wrapper around node's available fields with IntelliSense support.
		/// Useful for extension methods.
		/// </summary>
		private readonly ArticleFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Article id
		/// </summary>
		[DatabaseIDField]
		public int ArticleID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ArticleID"), 0);
			}
			set
			{
				SetValue("ArticleID", value);
			}
		}


		/// <summary>
		/// Title and Subtitle of main text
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
		/// Document Page Title
		/// </summary>
		[DatabaseField]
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
		/// Document Page Description
		/// </summary>
		[DatabaseField]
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
		/// Use Custom URL Path
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}
			
			
		/// <summary>
		/// Document Alias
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
		/// Document URL Path
		/// </summary>
		[DatabaseField]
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
		/// Perex
		/// </summary>
		[DatabaseField]
		public string Perex
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Perex"), @"");
			}
			set
			{
				SetValue("Perex", value);
			}
		}


		/// <summary>
		/// Is New
		/// </summary>
		[DatabaseField]
		public bool IsNew
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsNew"), false);
			}
			set
			{
				SetValue("IsNew", value);
			}
		}


		/// <summary>
		/// Is Hidden
		/// </summary>
		[DatabaseField]
		public bool IsHidden
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsHidden"), false);
			}
			set
			{
				SetValue("IsHidden", value);
			}
		}


		/// <summary>
		/// Product Id
		/// </summary>
		[DatabaseField]
		public string ProductId
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ProductId"), @"");
			}
			set
			{
				SetValue("ProductId", value);
			}
		}


		/// <summary>
		/// Right Text section
		/// </summary>
		[DatabaseField]
		public string RightTextSection
		{
			get
			{
				return ValidationHelper.GetString(GetValue("RightTextSection"), @"");
			}
			set
			{
				SetValue("RightTextSection", value);
			}
		}


		/// <summary>
		/// Create Date
		/// </summary>
		[DatabaseField]
		public DateTime CreateDate
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("CreateDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("CreateDate", value);
			}
		}


		/// <summary>
		/// End Date
		/// </summary>
		[DatabaseField]
		public DateTime EndDate
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("EndDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("EndDate", value);
			}
		}


		/// <summary>
		/// Release Date
		/// </summary>
		[DatabaseField]
		public DateTime ReleaseDate
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("ReleaseDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ReleaseDate", value);
			}
		}


		/// <summary>
		/// Attachment
		/// </summary>
		[DatabaseField]
		public Guid Attachment
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Attachment"), Guid.Empty);
			}
			set
			{
				SetValue("Attachment", value);
			}
		}


		/// <summary>
		/// Desktop Image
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
		/// GalleryNodeGuid
		/// </summary>
		[DatabaseField]
		public System.Guid GalleryNodeGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("GalleryNodeGuid"), Guid.Empty);
			}
			set
			{
				SetValue("GalleryNodeGuid", value);
			}
		}
		

		/// <summary>
		/// Gets an object representing collection of available fields (columns) of the current item. Available only if the item was initialized via constructor.
		/// Useful for extension methods.
		/// </summary>
		[RegisterProperty]
		public ArticleFields Fields
		{
			get
			{
				return mFields;
			}
		}
		

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public Article() : base(CLASS_NAME)
		{
		    mFields = new ArticleFields(this);
		}

		#endregion

		#region "Nested classes"

        /// <summary>
        /// Provides dynamic strongly typed access to the fields of associated node using IntelliSense.
        /// </summary>
        [RegisterAllProperties]
        public class ArticleFields : AbstractHierarchicalObject<ArticleFields>
        {
            #region "Constructors"


            private readonly Article mInstance;

            /// <summary>
            /// Initializes new instance of <see cref="Article"/>.
            /// </summary>
            /// <param name="instance">Node of type type Zalrenex.Article</param>
            public ArticleFields(Article instance) : base()
            {
                mInstance = instance;
            }

            #endregion

            #region "Properties"



            /// <summary>
            /// Article id
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.ArticleID;
                }
                set
                {
                    mInstance.ArticleID = value;
                }
            }


            /// <summary>
            /// Title and Subtitle of main text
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
            /// Document Page Title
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
            /// Document Page Description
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
            /// Use Custom URL Path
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
            /// Document Alias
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
            /// Document URL Path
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


            /// <summary>
            /// Perex
            /// </summary>
            public string Perex
            {
                get
                {
                    return mInstance.Perex;
                }
                set
                {
                    mInstance.Perex = value;
                }
            }


            /// <summary>
            /// Is New
            /// </summary>
            public bool IsNew
            {
                get
                {
                    return mInstance.IsNew;
                }
                set
                {
                    mInstance.IsNew = value;
                }
            }


            /// <summary>
            /// Is Hidden
            /// </summary>
            public bool IsHidden
            {
                get
                {
                    return mInstance.IsHidden;
                }
                set
                {
                    mInstance.IsHidden = value;
                }
            }


            /// <summary>
            /// Product Id
            /// </summary>
            public string ProductId
            {
                get
                {
                    return mInstance.ProductId;
                }
                set
                {
                    mInstance.ProductId = value;
                }
            }


            /// <summary>
            /// Right Text section
            /// </summary>
            public string RightTextSection
            {
                get
                {
                    return mInstance.RightTextSection;
                }
                set
                {
                    mInstance.RightTextSection = value;
                }
            }


            /// <summary>
            /// Create Date
            /// </summary>
            public DateTime CreateDate
            {
                get
                {
                    return mInstance.CreateDate;
                }
                set
                {
                    mInstance.CreateDate = value;
                }
            }


            /// <summary>
            /// End Date
            /// </summary>
            public DateTime EndDate
            {
                get
                {
                    return mInstance.EndDate;
                }
                set
                {
                    mInstance.EndDate = value;
                }
            }


            /// <summary>
            /// Release Date
            /// </summary>
            public DateTime ReleaseDate
            {
                get
                {
                    return mInstance.ReleaseDate;
                }
                set
                {
                    mInstance.ReleaseDate = value;
                }
            }


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment Attachment
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("Attachment");
                }
            }


            /// <summary>
            /// Represents field that holds data for the reference to page attachment. This property is available only for document fields of type Attachment.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }


            /// <summary>
            /// GalleryNodeGuid
            /// </summary>
            public System.Guid GalleryNodeGuid
            {
                get
                {
                    return mInstance.GalleryNodeGuid;
                }
                set
                {
                    mInstance.GalleryNodeGuid = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
