using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(ManagementTeamItem.CLASS_NAME, typeof(ManagementTeamItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// ManagementTeamItem document type.
    /// </summary>
    public class ManagementTeamItem : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.ManagementTeamItem";

			
		/// <summary>
		/// Assigned once in the constructor. Readonly keeps Fields tied to this node for its whole
		/// life.
		/// </summary>
		private readonly ManagementTeamItemFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// ManagementTeamItemID.
		/// </summary>
		[DatabaseIDField]
		public int ManagementTeamItemID
		{
			get
			{
				// Falls back to 0 when the column is empty or not a number.
				return ValidationHelper.GetInteger(GetValue("ManagementTeamItemID"), 0);
			}
			set
			{
				SetValue("ManagementTeamItemID", value);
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
		/// Link title.
		/// </summary>
		[DatabaseField]
		public string LinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"");
			}
			set
			{
				SetValue("LinkTitle", value);
			}
		}
		

		/// <summary>
		/// Link Url.
		/// </summary>
		[DatabaseField]
		public string LinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}
		

		/// <summary>
		/// Link Target.
		/// </summary>
		[DatabaseField]
		public string LinkTarget
		{
			get
			{
				// An unset target reads as "_blank", so callers get "_blank" rather than an empty
				// target when none is stored.
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"_blank");
			}
			set
			{
				SetValue("LinkTarget", value);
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
				// Guid.Empty marks that no image is stored or that the stored value is not a valid
				// Guid.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// Setting this Guid is the only way to change the image, because the Image member
				// on Fields is read-only.
				SetValue("Image", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public ManagementTeamItemFields Fields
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
        public ManagementTeamItem() : base(CLASS_NAME)
        {
			// This has to run in the constructor because mFields is readonly. The wrapper forwards
			// every read and write to this node.
			mFields = new ManagementTeamItemFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class ManagementTeamItemFields : AbstractHierarchicalObject<ManagementTeamItemFields>
		{
			private readonly ManagementTeamItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ManagementTeamItemFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public ManagementTeamItemFields(ManagementTeamItem instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// ManagementTeamItemID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ManagementTeamItemID;
				}
				set
				{
					mInstance.ManagementTeamItemID = value;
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
			/// Link title.
			/// </summary>
			public string LinkTitle
			{
				get
				{
					return mInstance.LinkTitle;
				}
				set
				{
					mInstance.LinkTitle = value;
				}
			}
			
			
			/// <summary>
			/// Link Url.
			/// </summary>
			public string LinkUrl
			{
				get
				{
					return mInstance.LinkUrl;
				}
				set
				{
					mInstance.LinkUrl = value;
				}
			}
			
			
			/// <summary>
			/// Link Target.
			/// </summary>
			public string LinkTarget
			{
				get
				{
					return mInstance.LinkTarget;
				}
				set
				{
					mInstance.LinkTarget = value;
				}
			}
			
			
			/// <summary>
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Resolves the attachment from the Image column on each read. It has no
					// setter, so assign the Guid on ManagementTeamItem.Image instead.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
		}
    }
}
