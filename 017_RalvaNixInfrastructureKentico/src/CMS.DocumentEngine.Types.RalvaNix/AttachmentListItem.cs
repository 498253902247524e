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
	/// Represents a content item of type AttachmentListItem.
	/// </summary>
	public class AttachmentListItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.AttachmentListItem";


		/// <summary>
		/// The instance of the class that provides extended API for working with AttachmentListItem fields.
		/// </summary>
		private readonly AttachmentListItemFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public AttachmentListItemFields Fields
		{
			get
			{
				// Returns the readonly wrapper set in the constructor, so it is never null and
				// never replaced.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Attachment list item ID' field.
		/// </summary>
		[DatabaseIDField]
		public int AttachmentListItemID
		{
			get
			{
				// Falls back to 0 for a missing or non-integer value, which is the "no ID yet"
				// marker.
				return ValidationHelper.GetInteger(GetValue("AttachmentListItemID"), 0);
			}
			set
			{
				SetValue("AttachmentListItemID", value);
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
				// Empty string, not null, when no title has been stored.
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
		public AttachmentListItem() : base(CLASS_NAME)
		{
			// The wrapper is tied to this instance for its whole life and forwards every access to
			// the properties above.
			mFields = new AttachmentListItemFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="AttachmentListItem"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class AttachmentListItemFields : AbstractHierarchicalObject<AttachmentListItemFields>
		{
			/// <summary>
			/// The content item of type <see cref="AttachmentListItem" /> that is a target of the extended API.
			/// </summary>
			private readonly AttachmentListItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="AttachmentListItemFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public AttachmentListItemFields(AttachmentListItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Attachment list item ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					// The wrapper's ID is an alias for AttachmentListItemID and shares its default
					// of 0.
					return mInstance.AttachmentListItemID;
				}
				set
				{
					mInstance.AttachmentListItemID = value;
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
