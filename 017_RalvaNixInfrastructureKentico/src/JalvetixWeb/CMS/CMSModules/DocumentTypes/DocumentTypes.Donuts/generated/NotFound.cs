using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Donuts;
using CMS.Helpers;

#pragma warning disable 0109 // new is redundant

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type NotFound.
	/// </summary>
	public class NotFound : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.NotFound";

	    /// <summary>
        /// Gets or sets the value of the 'NotFoundID' field.
		/// </summary>
		[DatabaseIDField]
		public int NotFoundID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("NotFoundID"), 0);
			}
			set
			{
				SetValue("NotFoundID", value);
			}
		}


        /// <summary>
        /// Gets or sets the value of the 'Title' field.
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
        /// Gets or sets the value of the 'DocumentPageTitle' field.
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
        /// Gets or sets the value of the 'DocumentPageDescription' field.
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
        /// Gets or sets the value of the 'UseCustomUrlPath' field.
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
        /// Gets or sets the value of the 'DocumentAlias' field.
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
        /// Gets or sets the value of the 'DocumentUrlPath' field.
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
        /// Gets or sets the value of the 'ScrollUpButton' field.
        /// </summary>
        [DatabaseField]
        public bool ScrollUpButton
        {
            get
            {
                return ValidationHelper.GetBoolean(GetValue("ScrollUpButton"), true);
            }
            set
            {
                SetValue("ScrollUpButton", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'Text' field.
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
        /// Gets or sets the value of the 'ButtonTitle' field.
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
        /// Gets or sets the value of the 'ButtonUrl' field.
        /// </summary>
        [DatabaseField]
        public string ButtonUrl
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonUrl"), @"#");
            }
            set
            {
                SetValue("ButtonUrl", value);
            }
        }

        #endregion


        #region "Stronly typed fields"

        /// <summary>
        /// Strongly typed fields. (To support v12 fields API and Intellisense)
        /// </summary>
        [RegisterProperty]
        public NotFoundFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="NotFound" /> class.
        /// </summary>
        public NotFound() : base(CLASS_NAME)
        {
            Fields = new NotFoundFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class NotFoundFields : AbstractHierarchicalObject<NotFoundFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly NotFound mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="NotFoundFields" /> class.
            /// </summary>
            public NotFoundFields(NotFound instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'NotFoundID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.NotFoundID;
                    }
                    set
                    {
                        mInstance.NotFoundID = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'Title' field.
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
                /// Gets or sets the value of the 'DocumentPageTitle' field.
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
                /// Gets or sets the value of the 'DocumentPageDescription' field.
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
                /// Gets or sets the value of the 'UseCustomUrlPath' field.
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
                /// Gets or sets the value of the 'DocumentAlias' field.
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
                /// Gets or sets the value of the 'DocumentUrlPath' field.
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
                /// Gets or sets the value of the 'ScrollUpButton' field.
                /// </summary>
                public bool ScrollUpButton
                {
                    get
                    {
                        return mInstance.ScrollUpButton;
                    }
                    set
                    {
                        mInstance.ScrollUpButton = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'Text' field.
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
                /// Gets or sets the value of the 'ButtonTitle' field.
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
                /// Gets or sets the value of the 'ButtonUrl' field.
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
        }

        #endregion

    }
}
