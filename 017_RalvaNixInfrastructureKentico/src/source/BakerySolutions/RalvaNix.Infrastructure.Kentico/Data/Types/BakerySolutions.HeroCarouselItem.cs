/*
 * Presents one hero carousel item as typed properties over the node's stored column values: title
 * and description, two links, and image and video files for mobile and desktop. Getters on the
 * node convert each column through ValidationHelper with a fixed fallback, and setters write back
 * under the same column name. The nested Fields object keeps a reference to this node and forwards
 * every read and write to it. For the media columns, Fields swaps the stored GUID for the attached
 * file.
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
	/// Represents a content item of type BakerySolutions.HeroCarouselItem.
	/// </summary>
	public class HeroCarouselItem : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.HeroCarouselItem";
		
		
		/// <summary>
		/// Set once in the constructor and never reassigned, so every read of Fields yields the
		/// same wrapper, bound to this node.
		/// </summary>
		private readonly HeroCarouselItemFields mFields;
		#endregion
		
		
		#region "Properties"
		
		/// <summary>
		/// HeroCarouselItemID.
		/// </summary>
		[DatabaseIDField]
		public int HeroCarouselItemID
		{
			get
			{
				// Returns 0 when the column is empty or cannot be converted to an integer.
				return ValidationHelper.GetInteger(GetValue("HeroCarouselItemID"), 0);
			}
			set
			{
				SetValue("HeroCarouselItemID", value);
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
		/// ShowTitle.
		/// </summary>
		[DatabaseField]
		public bool ShowTitle
		{
			get
			{
				// This is the one boolean here whose fallback is true. A node with no stored
				// ShowTitle value returns true, and only an explicit false turns it off.
				return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
			}
			set
			{
				SetValue("ShowTitle", value);
			}
		}
		
		
		/// <summary>
		/// Description.
		/// </summary>
		[DatabaseField]
		public string Description
		{
			get
			{
				// Unset descriptions read as "", never null.
				return ValidationHelper.GetString(GetValue("Description"), @"");
			}
			set
			{
				SetValue("Description", value);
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
				// The fallback is "", whereas ContentCarouselItem.PrimaryLinkTarget falls back to
				// "_self". The same-named property therefore behaves differently between the two
				// page types.
				return ValidationHelper.GetString(GetValue("PrimaryLinkTarget"), @"");
			}
			set
			{
				SetValue("PrimaryLinkTarget", value);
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
				return ValidationHelper.GetString(GetValue("SecondaryLinkTarget"), @"");
			}
			set
			{
				SetValue("SecondaryLinkTarget", value);
			}
		}
		
		
		/// <summary>
		/// ImageMobile.
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{
			get
			{
				// Stores only the GUID of the mobile image; an unset column reads as Guid.Empty.
				// Fields.ImageMobile resolves it to an attachment.
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}
		
		
		/// <summary>
		/// ImageDesktop.
		/// </summary>
		[DatabaseField]
		public Guid ImageDesktop
		{
			get
			{
				// Same as ImageMobile, but for the desktop image column.
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageDesktop", value);
			}
		}
		
		
		/// <summary>
		/// VideoMobile.
		/// </summary>
		[DatabaseField]
		public Guid VideoMobile
		{
			get
			{
				// Each video column holds a GUID, so the four video variants are independent
				// values, any of which can be Guid.Empty when unset.
				return ValidationHelper.GetGuid(GetValue("VideoMobile"), Guid.Empty);
			}
			set
			{
				SetValue("VideoMobile", value);
			}
		}
		
		
		/// <summary>
		/// VideoMobileRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoMobileRetina
		{
			get
			{
				// A separate column from VideoMobile; setting one does not fill in the other.
				return ValidationHelper.GetGuid(GetValue("VideoMobileRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoMobileRetina", value);
			}
		}
		
		
		/// <summary>
		/// VideoDesktop.
		/// </summary>
		[DatabaseField]
		public Guid VideoDesktop
		{
			get
			{
				// Desktop counterpart of VideoMobile, with the same Guid.Empty fallback.
				return ValidationHelper.GetGuid(GetValue("VideoDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoDesktop", value);
			}
		}
		
		
		/// <summary>
		/// VideoDesktopRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoDesktopRetina
		{
			get
			{
				// Desktop counterpart of VideoMobileRetina; like the other media columns, it is
				// resolved to a file only through Fields.
				return ValidationHelper.GetGuid(GetValue("VideoDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoDesktopRetina", value);
			}
		}
		
		
		/// <summary>
		/// Provides access to field values and getting related objects using strongly typed properties.
		/// </summary>
		[RegisterProperty]
		public HeroCarouselItemFields Fields
		{
			get
			{
				// Returns the same wrapper each time, not a fresh copy.
				return mFields;
			}
		}
				
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Initializes a new instance of the CMS.DocumentEngine.Types.BakerySolutions.HeroCarouselItem class.
		/// </summary>
		public HeroCarouselItem() : base(CLASS_NAME)
		{
			// Runs after base(CLASS_NAME), handing this node to the wrapper so both views share
			// one set of values.
			mFields = new HeroCarouselItemFields(this);
		}
		
		#endregion
				
		
		#region "Subclasses"
		
		/// <summary>
		/// Provides access to the field values of particular CMS.DocumentEngine.Types.BakerySolutions.HeroCarouselItem with the right column types (and possibly related objects).
		/// </summary>
		[RegisterAllProperties]
		public class HeroCarouselItemFields : AbstractHierarchicalObject<HeroCarouselItemFields>
		{
			/// <summary>
			/// The wrapper's only state. Every property below reads or writes through this
			/// reference.
			/// </summary>
			private readonly HeroCarouselItem mInstance;
			
			
			/// <summary>
			/// Initializes a new instance of the HeroCarouselItemFields class for the given HeroCarouselItem.
			/// </summary>
			public HeroCarouselItemFields(HeroCarouselItem instance)
			{
				mInstance = instance;
			}
			
			
			#region "Column properties"
			
			/// <summary>
			/// HeroCarouselItemID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HeroCarouselItemID;
				}
				set
				{
					mInstance.HeroCarouselItemID = value;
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
			/// ShowTitle.
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					// Forwards to the node, so the true fallback also applies when the value is
					// read through Fields.
					return mInstance.ShowTitle;
				}
				set
				{
					mInstance.ShowTitle = value;
				}
			}
			
			
			/// <summary>
			/// Description.
			/// </summary>
			public string Description
			{
				get
				{
					return mInstance.Description;
				}
				set
				{
					mInstance.Description = value;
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
					// Forwards unchanged, so an unset value reads as "" here too.
					return mInstance.PrimaryLinkTarget;
				}
				set
				{
					mInstance.PrimaryLinkTarget = value;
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
			/// ImageMobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					// Read-only lookup of the attachment named by the ImageMobile GUID. To change
					// it, assign the Guid property on the node.
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}
			
			
			/// <summary>
			/// ImageDesktop.
			/// </summary>
			public DocumentAttachment ImageDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageDesktop");
				}
			}
			
			
			/// <summary>
			/// VideoMobile.
			/// </summary>
			public DocumentAttachment VideoMobile
			{
				get
				{
					// Video columns are resolved the same way as the images: looked up on each
					// read and never settable through Fields.
					return mInstance.GetFieldDocumentAttachment("VideoMobile");
				}
			}
			
			
			/// <summary>
			/// VideoMobileRetina.
			/// </summary>
			public DocumentAttachment VideoMobileRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoMobileRetina");
				}
			}
			
			
			/// <summary>
			/// VideoDesktop.
			/// </summary>
			public DocumentAttachment VideoDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoDesktop");
				}
			}
			
			
			/// <summary>
			/// VideoDesktopRetina.
			/// </summary>
			public DocumentAttachment VideoDesktopRetina
			{
				get
				{
					// The last media lookup; like the others, it reads the GUID column of the same
					// name from the node.
					return mInstance.GetFieldDocumentAttachment("VideoDesktopRetina");
				}
			}
			
			#endregion
		}
		#endregion
	}
}
