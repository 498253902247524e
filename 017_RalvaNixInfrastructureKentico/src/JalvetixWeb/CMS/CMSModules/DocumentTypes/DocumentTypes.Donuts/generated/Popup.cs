using System;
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
	/// Represents a content item of type Popup.
	/// </summary>
	public class Popup : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.Popup";

	    /// <summary>
        /// Gets or sets the value of the 'PopupID' field.
		/// </summary>
		[DatabaseIDField]
		public int PopupID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("PopupID"), 0);
			}
			set
			{
				SetValue("PopupID", value);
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
        /// Gets or sets the value of the 'HeadLine' field.
        /// </summary>
        [DatabaseField]
        public string HeadLine
        {
            get
            {
                return ValidationHelper.GetString(GetValue("HeadLine"), @"");
            }
            set
            {
                SetValue("HeadLine", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'BoxLabel' field.
        /// </summary>
        [DatabaseField]
        public string BoxLabel
        {
            get
            {
                return ValidationHelper.GetString(GetValue("BoxLabel"), @"");
            }
            set
            {
                SetValue("BoxLabel", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'Alignment' field.
        /// </summary>
        [DatabaseField]
        public string Alignment
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Alignment"), @"left");
            }
            set
            {
                SetValue("Alignment", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'GradientStartColor' field.
        /// </summary>
        [DatabaseField]
        public string GradientStartColor
        {
            get
            {
                return ValidationHelper.GetString(GetValue("GradientStartColor"), @"");
            }
            set
            {
                SetValue("GradientStartColor", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'GradientEndColor' field.
        /// </summary>
        [DatabaseField]
        public string GradientEndColor
        {
            get
            {
                return ValidationHelper.GetString(GetValue("GradientEndColor"), @"");
            }
            set
            {
                SetValue("GradientEndColor", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'TopLeftImage' field.
        /// </summary>
        [DatabaseField]
        public Guid TopLeftImage
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("TopLeftImage"), Guid.Empty);
            }
            set
            {
                SetValue("TopLeftImage", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'BottomRightImage' field.
        /// </summary>
        [DatabaseField]
        public Guid BottomRightImage
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("BottomRightImage"), Guid.Empty);
            }
            set
            {
                SetValue("BottomRightImage", value);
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
                return ValidationHelper.GetString(GetValue("ButtonUrl"), @"");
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
        public PopupFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="Popup" /> class.
        /// </summary>
        public Popup() : base(CLASS_NAME)
        {
            Fields = new PopupFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class PopupFields : AbstractHierarchicalObject<PopupFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly Popup mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="PopupFields" /> class.
            /// </summary>
            public PopupFields(Popup instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'PopupID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.PopupID;
                    }
                    set
                    {
                        mInstance.PopupID = value;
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
                /// Gets or sets the value of the 'HeadLine' field.
                /// </summary>
                public string HeadLine
                {
                    get
                    {
                        return mInstance.HeadLine;
                    }
                    set
                    {
                        mInstance.HeadLine = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'BoxLabel' field.
                /// </summary>
                public string BoxLabel
                {
                    get
                    {
                        return mInstance.BoxLabel;
                    }
                    set
                    {
                        mInstance.BoxLabel = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'Alignment' field.
                /// </summary>
                public string Alignment
                {
                    get
                    {
                        return mInstance.Alignment;
                    }
                    set
                    {
                        mInstance.Alignment = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'GradientStartColor' field.
                /// </summary>
                public string GradientStartColor
                {
                    get
                    {
                        return mInstance.GradientStartColor;
                    }
                    set
                    {
                        mInstance.GradientStartColor = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'GradientEndColor' field.
                /// </summary>
                public string GradientEndColor
                {
                    get
                    {
                        return mInstance.GradientEndColor;
                    }
                    set
                    {
                        mInstance.GradientEndColor = value;
                    }
                }


                /// <summary>
                /// Gets the value of the 'TopLeftImage' field.
                /// </summary>
                public DocumentAttachment TopLeftImage
                {
                    get
                    {
                        return mInstance.GetFieldDocumentAttachment("TopLeftImage");
                    }
                }


                /// <summary>
                /// Gets the value of the 'BottomRightImage' field.
                /// </summary>
                public DocumentAttachment BottomRightImage
                {
                    get
                    {
                        return mInstance.GetFieldDocumentAttachment("BottomRightImage");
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
