using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;


namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type AttachmentList.
	/// </summary>
	public class AttachmentList : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.AttachmentList";


		/// <summary>
		/// The instance of the class that provides extended API for working with AttachmentList fields.
		/// </summary>
		private readonly AttachmentListFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public AttachmentListFields Fields
		{
			get
			{
				// Always the one wrapper created in the constructor, never null.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Attachment list ID' field.
		/// </summary>
		[DatabaseIDField]
		public int AttachmentListID
		{
			get
			{
				// Reads as 0 when the value is missing or cannot be converted, so 0 marks an item
				// without a stored ID.
				return ValidationHelper.GetInteger(GetValue("AttachmentListID"), 0);
			}
			set
			{
				SetValue("AttachmentListID", value);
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
				// An unset title comes back as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public AttachmentList() : base(CLASS_NAME)
		{
			// The wrapper gets this instance and keeps no copy of the field values, so changes
			// made through either side are seen by both.
			mFields = new AttachmentListFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="AttachmentList"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class AttachmentListFields : AbstractHierarchicalObject<AttachmentListFields>
		{
			/// <summary>
			/// The content item of type <see cref="AttachmentList" /> that is a target of the extended API.
			/// </summary>
			private readonly AttachmentList mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="AttachmentListFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public AttachmentListFields(AttachmentList instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Attachment list ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					// Exposed as ID in the wrapper; it reads and writes AttachmentListID.
					return mInstance.AttachmentListID;
				}
				set
				{
					mInstance.AttachmentListID = value;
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
		}
		#endregion
	}
}
