using System;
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
	/// Represents a content item of type AttachmentListItemFile.
	/// </summary>
	public class AttachmentListItemFile : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.AttachmentListItemFile";


		/// <summary>
		/// The instance of the class that provides extended API for working with AttachmentListItemFile fields.
		/// </summary>
		private readonly AttachmentListItemFileFields mFields;


		/// <summary>
		/// Field containing the coupled data.
		/// </summary>
		[RegisterProperty]
		public AttachmentListItemFileFields Fields
		{
			get
			{
				// Never null: the readonly field is set once in the constructor.
				return mFields;
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Attachment list item file ID' field.
		/// </summary>
		[DatabaseIDField]
		public int AttachmentListItemFileID
		{
			get
			{
				// A missing or non-numeric value reads as 0, meaning the item has no stored ID.
				return ValidationHelper.GetInteger(GetValue("AttachmentListItemFileID"), 0);
			}
			set
			{
				SetValue("AttachmentListItemFileID", value);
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
		/// Gets or sets the value of the 'Type' field.
		/// </summary>
		[DatabaseField]
		public string ItemType
		{
			get
			{
				// With no stored type the getter returns "Attachment", not an empty string. A new
				// item therefore reads as the attachment kind until another type is saved.
				return ValidationHelper.GetString(GetValue("ItemType"), @"Attachment");
			}
			set
			{
				SetValue("ItemType", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Attachment' field.
		/// </summary>
		[DatabaseField]
		public Guid AttachmentFile
		{
			get
			{
				// GUID of the attachment, Guid.Empty when unset. Fields.AttachmentFile resolves
				// the same field to a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("AttachmentFile"), Guid.Empty);
			}
			set
			{
				SetValue("AttachmentFile", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'MediaFile' field.
		/// </summary>
		[DatabaseField]
		public Guid MediaFile
		{
			get
			{
				// Unlike AttachmentFile, this stays a plain GUID in Fields as well; nothing in
				// this class resolves it to a file.
				return ValidationHelper.GetGuid(GetValue("MediaFile"), Guid.Empty);
			}
			set
			{
				SetValue("MediaFile", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Url' field.
		/// </summary>
		[DatabaseField]
		public string ExternalLinkUrl
		{
			get
			{
				// An unset URL reads as an empty string, so callers testing for a link must check
				// for empty rather than null.
				return ValidationHelper.GetString(GetValue("ExternalLinkUrl"), @"");
			}
			set
			{
				SetValue("ExternalLinkUrl", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Link Target' field.
		/// </summary>
		[DatabaseField]
		public string ExternalLinkTarget
		{
			get
			{
				// Defaults to "_self" when unset, so the target is never empty unless an empty
				// string is saved.
				return ValidationHelper.GetString(GetValue("ExternalLinkTarget"), @"_self");
			}
			set
			{
				SetValue("ExternalLinkTarget", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Note' field.
		/// </summary>
		[DatabaseField]
		public string ExternalLinkNote
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ExternalLinkNote"), @"");
			}
			set
			{
				SetValue("ExternalLinkNote", value);
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public AttachmentListItemFile() : base(CLASS_NAME)
		{
			// The wrapper holds only this reference; every read and write goes through the
			// properties above.
			mFields = new AttachmentListItemFileFields(this);
		}

		#endregion


		#region "Properties"

		/// <summary>
		/// Nested class that wraps <see cref="AttachmentListItemFile"/> instance.
		/// </summary>
		/// <remarks>
		/// This type supports the Kentico infrastructure and is not intended to be used directly from your code.
		/// </remarks>
		[RegisterAllProperties]
		public class AttachmentListItemFileFields : AbstractHierarchicalObject<AttachmentListItemFileFields>
		{
			/// <summary>
			/// The content item of type <see cref="AttachmentListItemFile" /> that is a target of the extended API.
			/// </summary>
			private readonly AttachmentListItemFile mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="AttachmentListItemFileFields"/> class.
			/// </summary>
			/// <param name="instance">The instance to wrap.</param>
			public AttachmentListItemFileFields(AttachmentListItemFile instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'Attachment list item file ID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.AttachmentListItemFileID;
				}
				set
				{
					mInstance.AttachmentListItemFileID = value;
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
			/// Gets or sets the value of the 'Type' field.
			/// </summary>
			public string ItemType
			{
				get
				{
					// Returns the "Attachment" default when unset, because it reads the outer
					// property.
					return mInstance.ItemType;
				}
				set
				{
					mInstance.ItemType = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Attachment' field.
			/// </summary>
			public DocumentAttachment AttachmentFile
			{
				get
				{
					// Get-only lookup by field name, so the string must stay "AttachmentFile".
					// Writes go through the Guid property on the outer class.
					return mInstance.GetFieldDocumentAttachment("AttachmentFile");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'MediaFile' field.
			/// </summary>
			public Guid MediaFile
			{
				get
				{
					// Passes the raw GUID through, with Guid.Empty for an unset value.
					return mInstance.MediaFile;
				}
				set
				{
					mInstance.MediaFile = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Url' field.
			/// </summary>
			public string ExternalLinkUrl
			{
				get
				{
					return mInstance.ExternalLinkUrl;
				}
				set
				{
					mInstance.ExternalLinkUrl = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Link Target' field.
			/// </summary>
			public string ExternalLinkTarget
			{
				get
				{
					// Carries the "_self" default from the outer getter.
					return mInstance.ExternalLinkTarget;
				}
				set
				{
					mInstance.ExternalLinkTarget = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Note' field.
			/// </summary>
			public string ExternalLinkNote
			{
				get
				{
					return mInstance.ExternalLinkNote;
				}
				set
				{
					mInstance.ExternalLinkNote = value;
				}
			}
		}
		#endregion
	}
}
