using System;
using System.Data;

using CMS;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DocumentEngine.Types.Donuts;
using CMS.Relationships;
using CMS.Membership;
using CMS.IO;
using CMS.MediaLibrary;
using CMS.Taxonomy;

[assembly: RegisterDocumentType(HeroSection.CLASS_NAME, typeof(HeroSection))]

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type HeroSection.
	/// </summary>
	public class HeroSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.HeroSection";

	    /// <summary>
	    /// Built once in the constructor and tied to this node. Fields members forward to the
	    /// properties below, so the two access paths never drift apart.
	    /// </summary>
	    private readonly HeroSectionFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// HeroSectionID.
        /// </summary>
        [DatabaseIDField]
        public int HeroSectionID
        {
            get
            {
                // The key must match the ID column of Donuts.HeroSection. A null or non-numeric
                // value reads as 0.
                return ValidationHelper.GetInteger(GetValue("HeroSectionID"), 0);
            }
            set
            {
                SetValue("HeroSectionID", value);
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
        /// ButtonLabel.
        /// </summary>
        [DatabaseField]
        public string ButtonLabel
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ButtonLabel"), @"");
            }
            set
            {
                SetValue("ButtonLabel", value);
            }
        }


        /// <summary>
        /// Image.
        /// </summary>
        [DatabaseField]
        public System.Guid Image
        {
            get
            {
                // Stores the attachment GUID for the main image. An unset or unparseable value
                // reads as Guid.Empty.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// ImageMobile.
        /// </summary>
        [DatabaseField]
        public System.Guid ImageMobile
        {
            get
            {
                // A separate column with its own GUID. Nothing in this class falls back to Image
                // when this is Guid.Empty, so an empty value stays empty.
                return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
            }
            set
            {
                SetValue("ImageMobile", value);
            }
        }


        /// <summary>
        /// GradientStartColor.
        /// </summary>
        [DatabaseField]
        public string GradientStartColor
        {
            get
            {
                // Stored as free text with no format check here. An unset value reads as an empty
                // string.
                return ValidationHelper.GetString(GetValue("GradientStartColor"), @"");
            }
            set
            {
                SetValue("GradientStartColor", value);
            }
        }


        /// <summary>
        /// GradientEndColor.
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
		/// Provides access to field API, which enables to get and set field values with IntelliSense support and lets you easily specify whether to apply normalization to the inserted value.
		/// </summary>
		[RegisterProperty]
		public HeroSectionFields Fields => mFields;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Creates an empty instance of the <see cref="HeroSection"/> class.
		/// </summary>
		public HeroSection() : base(CLASS_NAME)
		{
			// The wrapper holds this node by reference, so values set through Fields land on this
			// node.
			mFields = new HeroSectionFields(this);
		}


		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides access to document fields without a need for magic strings.
		/// </summary>
		[RegisterAllProperties]
		public class HeroSectionFields : AbstractHierarchicalObject<HeroSectionFields>
		{
			private readonly HeroSection mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="HeroSectionFields" /> class.
            /// </summary>
			/// <param name="instance">The class instance.</param>;
			public HeroSectionFields(HeroSection instance)
			{
				mInstance = instance;
            }

            
			/// <summary>
			/// HeroSectionID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HeroSectionID;
				}
				set
				{
					mInstance.HeroSectionID = value;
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
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Document attachment.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					// Read-only lookup by the ImageMobile column name. To change it, assign a GUID
					// to HeroSection.ImageMobile.
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}


			/// <summary>
			/// GradientStartColor.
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
			/// GradientEndColor.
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

        }
        #endregion
    }
}
