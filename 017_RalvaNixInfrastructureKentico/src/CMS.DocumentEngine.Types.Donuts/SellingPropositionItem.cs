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

[assembly: RegisterDocumentType(SellingPropositionItem.CLASS_NAME, typeof(SellingPropositionItem))]

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type SellingPropositionItem.
	/// </summary>
	public class SellingPropositionItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.SellingPropositionItem";

	    /// <summary>
	    /// Created once in the constructor. Fields members read and write through this node's
	    /// properties.
	    /// </summary>
	    private readonly SellingPropositionItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// SellingPropositionItemID.
        /// </summary>
        [DatabaseIDField]
        public int SellingPropositionItemID
        {
            get
            {
                // The key must match the ID column of Donuts.SellingPropositionItem. A null or
                // non-numeric value reads as 0.
                return ValidationHelper.GetInteger(GetValue("SellingPropositionItemID"), 0);
            }
            set
            {
                SetValue("SellingPropositionItemID", value);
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
                // A missing or null value reads as an empty string, never null.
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
        /// Image.
        /// </summary>
        [DatabaseField]
        public System.Guid Image
        {
            get
            {
                // Stores an attachment GUID, not the file. An unset or unparseable value reads as
                // Guid.Empty.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }

		/// <summary>
		/// Provides access to field API, which enables to get and set field values with IntelliSense support and lets you easily specify whether to apply normalization to the inserted value.
		/// </summary>
		[RegisterProperty]
		public SellingPropositionItemFields Fields => mFields;

		#endregion

		#region "Constructor"

		/// <summary>
		/// Creates an empty instance of the <see cref="SellingPropositionItem"/> class.
		/// </summary>
		public SellingPropositionItem() : base(CLASS_NAME)
		{
			// The wrapper holds this node by reference, so Fields always reflects the node's
			// current values.
			mFields = new SellingPropositionItemFields(this);
		}


		#endregion


		#region "Nested classes"

		/// <summary>
		/// Provides access to document fields without a need for magic strings.
		/// </summary>
		[RegisterAllProperties]
		public class SellingPropositionItemFields : AbstractHierarchicalObject<SellingPropositionItemFields>
		{
			private readonly SellingPropositionItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="SellingPropositionItemFields" /> class.
            /// </summary>
			/// <param name="instance">The class instance.</param>;
			public SellingPropositionItemFields(SellingPropositionItem instance)
			{
				mInstance = instance;
            }

            
			/// <summary>
			/// SellingPropositionItemID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.SellingPropositionItemID;
				}
				set
				{
					mInstance.SellingPropositionItemID = value;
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
			/// Document attachment.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Read-only. To change the image, set SellingPropositionItem.Image. The key
					// must match the Image column name.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}

        }
        #endregion
    }
}
