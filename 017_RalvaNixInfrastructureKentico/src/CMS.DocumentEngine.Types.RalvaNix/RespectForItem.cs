using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(RespectForItem.CLASS_NAME, typeof(RespectForItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// RespectForItem document type.
    /// </summary>
    public class RespectForItem : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.RespectForItem";

			
		/// <summary>
		/// Readonly and created in the constructor, so the same wrapper serves every access through
		/// Fields.
		/// </summary>
		private readonly RespectForItemFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// RespectForItemID.
		/// </summary>
		[DatabaseIDField]
		public int RespectForItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RespectForItemID"), 0);
			}
			set
			{
				SetValue("RespectForItemID", value);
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
				// Guid.Empty means no image is stored or the stored value is not a valid Guid.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// This is the only writable path for the image, because Fields.Image has no
				// setter.
				SetValue("Image", value);
			}
		}
		

		/// <summary>
		/// HideWatermark.
		/// </summary>
		[DatabaseField]
		public bool HideWatermark
		{
			get
			{
				// Unset reads as false, so a node with no stored value behaves as if the flag were
				// off.
				return ValidationHelper.GetBoolean(GetValue("HideWatermark"), false);
			}
			set
			{
				SetValue("HideWatermark", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public RespectForItemFields Fields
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
        public RespectForItem() : base(CLASS_NAME)
        {
			// mFields can only be assigned here because it is readonly. It keeps a reference to
			// this node, not a copy of its values.
			mFields = new RespectForItemFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class RespectForItemFields : AbstractHierarchicalObject<RespectForItemFields>
		{
			private readonly RespectForItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="RespectForItemFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public RespectForItemFields(RespectForItem instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// RespectForItemID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RespectForItemID;
				}
				set
				{
					mInstance.RespectForItemID = value;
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
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Resolves the attachment from the Image column on each read. To change it,
					// set RespectForItem.Image.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			
			
			/// <summary>
			/// HideWatermark.
			/// </summary>
			public bool HideWatermark
			{
				get
				{
					return mInstance.HideWatermark;
				}
				set
				{
					mInstance.HideWatermark = value;
				}
			}
		}
    }
}
