/*
 * Presents one carousel-item page as typed properties over the node's stored column values. Each
 * property on the node reads its column with GetValue and converts it through ValidationHelper,
 * falling back to a fixed default when the column has no usable value; each setter writes the
 * value back with SetValue under the same column name. The nested Fields object holds a reference
 * to that same node and passes every read and write through to it. For the image columns, Fields
 * returns the attached file as a DocumentAttachment rather than the stored GUID. Because both
 * views share the node's values, a change made through one is seen at once through the other.
 */
using System;
using System.Data;
using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.Helpers;
namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.ContentCarouselItem.
	/// </summary>
	public class ContentCarouselItem : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.ContentCarouselItem";
		
		
		/// <summary>
		/// Created once in the constructor and never replaced, so Fields returns the same wrapper
		/// for the whole life of this node.
		/// </summary>
		private readonly ContentCarouselItemFields mFields;
		#endregion
		
		
		#region "Properties"
		
		/// <summary>
		/// ContentCarouselItemID.
		/// </summary>
		[DatabaseIDField]
		public int ContentCarouselItemID
		{
			get
			{
				// ValidationHelper returns the default of 0 when the column is empty or its value
				// cannot be converted to an integer, so this getter never throws on missing data.
				return ValidationHelper.GetInteger(GetValue("ContentCarouselItemID"), 0);
			}
			set
			{
				// The string key must match the column name exactly, because the getter above
				// reads back from the same key.
				SetValue("ContentCarouselItemID", value);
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
				// An empty string is the fallback, so callers get "" rather than null when no
				// title has been stored.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// TitleImage.
		/// </summary>
		[DatabaseField]
		public Guid TitleImage
		{
			get
			{
				// Holds only the GUID of the attached file. An unset column reads as Guid.Empty,
				// and Fields.TitleImage turns the GUID into the attachment object.
				return ValidationHelper.GetGuid(GetValue("TitleImage"), Guid.Empty);
			}
			set
			{
				// Storing a GUID here does not load or check the attachment; the lookup happens
				// later in Fields.TitleImage.
				SetValue("TitleImage", value);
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
		/// ImageShape.
		/// </summary>
		[DatabaseField]
		public string ImageShape
		{
			get
			{
				// Any string is accepted and returned as stored; nothing here limits the values
				// allowed for the shape.
				return ValidationHelper.GetString(GetValue("ImageShape"), @"");
			}
			set
			{
				SetValue("ImageShape", value);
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
				// Same pattern as TitleImage: a GUID that reads as Guid.Empty when unset, and is
				// resolved to an attachment through Fields.Image.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}
		
		
		/// <summary>
		/// Layout.
		/// </summary>
		[DatabaseField]
		public string Layout
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Layout"), @"");
			}
			set
			{
				SetValue("Layout", value);
			}
		}
		
		
		/// <summary>
		/// PrimaryLinkTitle.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkTitle"), @"");
			}
			set
			{
				SetValue("PrimaryLinkTitle", value);
			}
		}
		
		
		/// <summary>
		/// PrimaryLinkUrl.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkUrl"), @"");
			}
			set
			{
				SetValue("PrimaryLinkUrl", value);
			}
		}
		
		
		/// <summary>
		/// PrimaryLinkTarget.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTarget
		{
			get
			{
				// Unlike most string columns here, the fallback is "_self" and not empty. An item
				// with no stored primary target returns "_self", while an unset
				// SecondaryLinkTarget returns "".
				return ValidationHelper.GetString(GetValue("PrimaryLinkTarget"), @"_self");
			}
			set
			{
				SetValue("PrimaryLinkTarget", value);
			}
		}
		
		
		/// <summary>
		/// PrimaryLinkIcon.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkIcon
		{
			get
			{
				return ValidationHelper.GetString(GetValue("PrimaryLinkIcon"), @"");
			}
			set
			{
				SetValue("PrimaryLinkIcon", value);
			}
		}
		
		
		/// <summary>
		/// PrimaryLinkTheme.
		/// </summary>
		[DatabaseField]
		public string PrimaryLinkTheme
		{
			get
			{
				// Falls back to "link" when unset. The matching SecondaryLinkTheme falls back to
				// "", so the two links differ when neither value has been stored.
				return ValidationHelper.GetString(GetValue("PrimaryLinkTheme"), @"link");
			}
			set
			{
				SetValue("PrimaryLinkTheme", value);
			}
		}
		
		
		/// <summary>
		/// SecondaryLinkTitle.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTitle"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTitle", value);
			}
		}
		
		
		/// <summary>
		/// SecondaryLinkUrl.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkUrl"), @"");
			}
			set
			{
				SetValue("SecondaryLinkUrl", value);
			}
		}
		
		
		/// <summary>
		/// SecondaryLinkTarget.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTarget
		{
			get
			{
				// The empty-string fallback here differs from the "_self" fallback used by
				// PrimaryLinkTarget.
				return ValidationHelper.GetString(GetValue("SecondaryLinkTarget"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTarget", value);
			}
		}
		
		
		/// <summary>
		/// SecondaryLinkIcon.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkIcon
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkIcon"), @"");
			}
			set
			{
				SetValue("SecondaryLinkIcon", value);
			}
		}
		
		
		/// <summary>
		/// SecondaryLinkTheme.
		/// </summary>
		[DatabaseField]
		public string SecondaryLinkTheme
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SecondaryLinkTheme"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTheme", value);
			}
		}
		
		
		/// <summary>
		/// Attachments.
		/// </summary>
		[DatabaseField]
		public string Attachments1
		{
			get
			{
				// The property is named Attachments1 but reads and writes the column
				// "Attachments". The column key, not the property name, decides which stored value
				// is used, and Fields.Attachments reads the same column as a list of attachments.
				return ValidationHelper.GetString(GetValue("Attachments"), @"");
			}
			set
			{
				SetValue("Attachments", value);
			}
		}
		
		
		/// <summary>
		/// Provides access to field values and getting related objects using strongly typed properties.
		/// </summary>
		[RegisterProperty]
		public ContentCarouselItemFields Fields
		{
			get
			{
				// Returns the wrapper built in the constructor rather than a new one on each call.
				return mFields;
			}
		}
				
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Initializes a new instance of the CMS.DocumentEngine.Types.BakerySolutions.ContentCarouselItem class.
		/// </summary>
		public ContentCarouselItem() : base(CLASS_NAME)
		{
			// Runs after base(CLASS_NAME) has set the data class, and passes this node so the
			// wrapper reads and writes the node's own values.
			mFields = new ContentCarouselItemFields(this);
		}
		
		#endregion
				
		
		#region "Subclasses"
		
		/// <summary>
		/// Provides access to the field values of particular CMS.DocumentEngine.Types.BakerySolutions.ContentCarouselItem with the right column types (and possibly related objects).
		/// </summary>
		[RegisterAllProperties]
		public class ContentCarouselItemFields : AbstractHierarchicalObject<ContentCarouselItemFields>
		{
			/// <summary>
			/// The back-reference through which every Fields property reaches the node; the wrapper
			/// stores no values of its own.
			/// </summary>
			private readonly ContentCarouselItem mInstance;
			
			
			/// <summary>
			/// Initializes a new instance of the ContentCarouselItemFields class for the given ContentCarouselItem.
			/// </summary>
			public ContentCarouselItemFields(ContentCarouselItem instance)
			{
				mInstance = instance;
			}
			
			
			#region "Column properties"
			
			/// <summary>
			/// ContentCarouselItemID.
			/// </summary>
			public int ID
			{
				get
				{
					// ID on the wrapper maps to ContentCarouselItemID on the node, so both names
					// refer to the same column.
					return mInstance.ContentCarouselItemID;
				}
				set
				{
					mInstance.ContentCarouselItemID = value;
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
			/// TitleImage.
			/// </summary>
			public DocumentAttachment TitleImage
			{
				get
				{
					// Read-only: the attachment is looked up from the TitleImage column each time
					// it is read. To change it, set the Guid property TitleImage on the node.
					return mInstance.GetFieldDocumentAttachment("TitleImage");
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
			/// ImageShape.
			/// </summary>
			public string ImageShape
			{
				get
				{
					return mInstance.ImageShape;
				}
				set
				{
					mInstance.ImageShape = value;
				}
			}
			
			
			/// <summary>
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					// Resolves the Image column in the same way as TitleImage and has no setter.
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
			
			
			/// <summary>
			/// Layout.
			/// </summary>
			public string Layout
			{
				get
				{
					return mInstance.Layout;
				}
				set
				{
					mInstance.Layout = value;
				}
			}
			
			
			/// <summary>
			/// PrimaryLinkTitle.
			/// </summary>
			public string PrimaryLinkTitle
			{
				get
				{
					return mInstance.PrimaryLinkTitle;
				}
				set
				{
					mInstance.PrimaryLinkTitle = value;
				}
			}
			
			
			/// <summary>
			/// PrimaryLinkUrl.
			/// </summary>
			public string PrimaryLinkUrl
			{
				get
				{
					return mInstance.PrimaryLinkUrl;
				}
				set
				{
					mInstance.PrimaryLinkUrl = value;
				}
			}
			
			
			/// <summary>
			/// PrimaryLinkTarget.
			/// </summary>
			public string PrimaryLinkTarget
			{
				get
				{
					// Passes straight through to the node, so an unset value shows the "_self"
					// fallback here as well.
					return mInstance.PrimaryLinkTarget;
				}
				set
				{
					mInstance.PrimaryLinkTarget = value;
				}
			}
			
			
			/// <summary>
			/// PrimaryLinkIcon.
			/// </summary>
			public string PrimaryLinkIcon
			{
				get
				{
					return mInstance.PrimaryLinkIcon;
				}
				set
				{
					mInstance.PrimaryLinkIcon = value;
				}
			}
			
			
			/// <summary>
			/// PrimaryLinkTheme.
			/// </summary>
			public string PrimaryLinkTheme
			{
				get
				{
					return mInstance.PrimaryLinkTheme;
				}
				set
				{
					mInstance.PrimaryLinkTheme = value;
				}
			}
			
			
			/// <summary>
			/// SecondaryLinkTitle.
			/// </summary>
			public string SecondaryLinkTitle
			{
				get
				{
					return mInstance.SecondaryLinkTitle;
				}
				set
				{
					mInstance.SecondaryLinkTitle = value;
				}
			}
			
			
			/// <summary>
			/// SecondaryLinkUrl.
			/// </summary>
			public string SecondaryLinkUrl
			{
				get
				{
					return mInstance.SecondaryLinkUrl;
				}
				set
				{
					mInstance.SecondaryLinkUrl = value;
				}
			}
			
			
			/// <summary>
			/// SecondaryLinkTarget.
			/// </summary>
			public string SecondaryLinkTarget
			{
				get
				{
					return mInstance.SecondaryLinkTarget;
				}
				set
				{
					mInstance.SecondaryLinkTarget = value;
				}
			}
			
			
			/// <summary>
			/// SecondaryLinkIcon.
			/// </summary>
			public string SecondaryLinkIcon
			{
				get
				{
					return mInstance.SecondaryLinkIcon;
				}
				set
				{
					mInstance.SecondaryLinkIcon = value;
				}
			}
			
			
			/// <summary>
			/// SecondaryLinkTheme.
			/// </summary>
			public string SecondaryLinkTheme
			{
				get
				{
					return mInstance.SecondaryLinkTheme;
				}
				set
				{
					mInstance.SecondaryLinkTheme = value;
				}
			}
			
			
			/// <summary>
			/// Attachments.
			/// </summary>
			public System.Collections.Generic.IEnumerable<DocumentAttachment> Attachments
			{
				get
				{
					// Uses the plural lookup, which returns a sequence of attachments for the
					// Attachments column. The node's Attachments1 property exposes the same column
					// as a raw string.
					return mInstance.GetFieldDocumentAttachments("Attachments");
				}
			}
			
			#endregion
		}
		#endregion
	}
}
