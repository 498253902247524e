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
	/// Represents a content item of type Retailer.
	/// </summary>
	public class Retailer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.Retailer";

	    /// <summary>
        /// Gets or sets the value of the 'RetailerID' field.
		/// </summary>
		[DatabaseIDField]
		public int RetailerID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RetailerID"), 0);
			}
			set
			{
				SetValue("RetailerID", value);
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
        /// Gets or sets the value of the 'Image' field.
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
        /// Gets or sets the value of the 'RetinaImage' field.
        /// </summary>
        [DatabaseField]
        public Guid RetinaImage
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("RetinaImage"), Guid.Empty);
            }
            set
            {
                SetValue("RetinaImage", value);
            }
        }


        /// <summary>
        /// Gets or sets the value of the 'ImageUrl' field.
        /// </summary>
        [DatabaseField]
        public string ImageUrl
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ImageUrl"), @"#");
            }
            set
            {
                SetValue("ImageUrl", value);
            }
        }

        #endregion


        #region "Stronly typed fields"

        /// <summary>
        /// Strongly typed fields. (To support v12 fields API and Intellisense)
        /// </summary>
        [RegisterProperty]
        public RetailerFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="Retailer" /> class.
        /// </summary>
        public Retailer() : base(CLASS_NAME)
        {
            Fields = new RetailerFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class RetailerFields : AbstractHierarchicalObject<RetailerFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly Retailer mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="RetailerFields" /> class.
            /// </summary>
            public RetailerFields(Retailer instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'RetailerID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.RetailerID;
                    }
                    set
                    {
                        mInstance.RetailerID = value;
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
                /// Gets the value of the 'Image' field.
                /// </summary>
                public DocumentAttachment Image
                {
                    get
                    {
                        return mInstance.GetFieldDocumentAttachment("Image");
                    }
                }


                /// <summary>
                /// Gets the value of the 'RetinaImage' field.
                /// </summary>
                public DocumentAttachment RetinaImage
                {
                    get
                    {
                        return mInstance.GetFieldDocumentAttachment("RetinaImage");
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'ImageUrl' field.
                /// </summary>
                public string ImageUrl
                {
                    get
                    {
                        return mInstance.ImageUrl;
                    }
                    set
                    {
                        mInstance.ImageUrl = value;
                    }
                }
        }

        #endregion

    }
}
