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
	/// Represents a content item of type Content Page.
	/// </summary>
	public class ContentPage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.ContentPage";

		

		/// <summary>
		/// Gets a strongly typed wrapper around node's available fields with IntelliSense support.
		/// Useful for extension methods.
		/// </summary>
		private readonly ContentPageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Content page id
		/// </summary>
		[DatabaseIDField]
		public int ContentPageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ContentPageID"), 0);
			}
			set
			{
				SetValue("ContentPageID", value);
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
		/// Gets an object representing collection of available fields (columns) of the current item. Available only if the item was initialized via constructor.
		/// Useful for extension methods.
		/// </summary>
		[RegisterProperty]
		public ContentPageFields Fields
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
		public ContentPage() : base(CLASS_NAME)
		{
		    mFields = new ContentPageFields(this);
		}

		#endregion

		#region "Nested classes"

        /// <summary>
        /// Provides dynamic strongly typed access to the fields of associated node using IntelliSense.
        /// </summary>
        [RegisterAllProperties]
        public class ContentPageFields : AbstractHierarchicalObject<ContentPageFields>
        {
            #region "Constructors"


            private readonly ContentPage mInstance;

            /// <summary>
            /// Initializes new instance of <see cref="ContentPage"/>.
            /// </summary>
            /// <param name="instance">Node of type type Zalrenex.ContentPage</param>
            public ContentPageFields(ContentPage instance) : base()
            {
                mInstance = instance;
            }

            #endregion

            #region "Properties"



            /// <summary>
            /// Content page id
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.ContentPageID;
                }
                set
                {
                    mInstance.ContentPageID = value;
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
            #endregion
        }
        #endregion
    }
}
