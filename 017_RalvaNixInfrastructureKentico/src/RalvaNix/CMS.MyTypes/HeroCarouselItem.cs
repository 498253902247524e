/*
 * Maps one content node of the data class named by CLASS_NAME onto typed properties, and the
 * assembly attribute registers this type so the document engine can build a HeroCarouselItem for
 * nodes of that class. Each outer property reads its column through GetValue, converts it with
 * ValidationHelper and falls back to a fixed default; setters write back through SetValue, so the
 * node's own value store is the only state. The nested HeroCarouselItemFields wrapper is created
 * once in the constructor and holds a reference to the node. Its scalar properties forward to the
 * outer ones, and its media properties turn the stored GUID columns into DocumentAttachment
 * objects. Column names are repeated as string literals in both classes, so a rename must change
 * every copy.
 */
using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;

[assembly: RegisterDocumentType(HeroCarouselItem.CLASS_NAME, typeof(HeroCarouselItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type HeroCarouselItem.
	/// </summary>
	public class HeroCarouselItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.HeroCarouselItem";


		/// <summary>
		/// Readonly and assigned only in the constructor, so Fields hands out the same wrapper for
		/// the node's whole lifetime.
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
				// When the column is null or not convertible the getter returns 0, so a result of
				// 0 cannot tell a missing value from a stored 0.
				return ValidationHelper.GetInteger(GetValue("HeroCarouselItemID"), 0);
			}
			set
			{
				// The value goes straight to SetValue with no range check; the column name here
				// must match the literal the getter reads.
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
				// A missing title reads as an empty string, never null, so callers need no null
				// check before testing its length.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// TitleTheme.
		/// </summary>
		[DatabaseField]
		public string TitleTheme
		{
			get
			{
				// Unlike the other text columns, a missing theme falls back to "normal" rather
				// than an empty string, so an unset item still reports a theme.
				return ValidationHelper.GetString(GetValue("TitleTheme"), @"normal");
			}
			set
			{
				SetValue("TitleTheme", value);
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
				// The default is true: a null column gives ShowTitle == true, so the title counts
				// as shown unless the column explicitly holds false.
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
		public new string Description
		{
			// Declared with new, so it hides any inherited member named Description instead of
			// overriding it. Code that holds the node as a TreeNode binds to the base member, and
			// only references typed as HeroCarouselItem reach this column read.
			get
			{
				return ValidationHelper.GetString(GetValue("Description"), @"");
			}
			set
			{
				SetValue("Description", value);
			}
		}


		/// <summary>
		/// LinkTitle.
		/// </summary>
		[DatabaseField]
		public string LinkTitle
		{
			get
			{
				// LinkTitle, LinkUrl and LinkTarget are read and written independently; nothing
				// here checks that a URL exists when a title is set.
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"");
			}
			set
			{
				SetValue("LinkTitle", value);
			}
		}


		/// <summary>
		/// LinkUrl.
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
		/// LinkTarget.
		/// </summary>
		[DatabaseField]
		public string LinkTarget
		{
			get
			{
				// The target string is returned as stored, or as an empty string when missing; no
				// set of allowed values is enforced here.
				return ValidationHelper.GetString(GetValue("LinkTarget"), @"");
			}
			set
			{
				SetValue("LinkTarget", value);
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
				// Media columns store GUIDs. A null or unparsable value reads as Guid.Empty, for
				// example when GetValue returns null for an item with no mobile image.
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				// Only the GUID is stored here; the attachment it names is resolved through
				// Fields.ImageMobile.
				SetValue("ImageMobile", value);
			}
		}


		/// <summary>
		/// ImagePhablet.
		/// </summary>
		[DatabaseField]
		public Guid ImagePhablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImagePhablet"), Guid.Empty);
			}
			set
			{
				SetValue("ImagePhablet", value);
			}
		}


		/// <summary>
		/// ImageTablet.
		/// </summary>
		[DatabaseField]
		public Guid ImageTablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageTablet"), Guid.Empty);
			}
			set
			{
				SetValue("ImageTablet", value);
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
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageDesktop", value);
			}
		}


		/// <summary>
		/// ImageLargeDesktop.
		/// </summary>
		[DatabaseField]
		public Guid ImageLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageLargeDesktop", value);
			}
		}


		/// <summary>
		/// ImageExtraLargeDesktop.
		/// </summary>
		[DatabaseField]
		public Guid ImageExtraLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageExtraLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageExtraLargeDesktop", value);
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
				// Each video size has a plain column and a Retina column, twelve in all, while the
				// six image columns have no Retina variant; each column of a pair is read and
				// written on its own.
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
				// Same Guid.Empty fallback as the plain mobile video; a missing Retina GUID does
				// not fall back to the plain one.
				return ValidationHelper.GetGuid(GetValue("VideoMobileRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoMobileRetina", value);
			}
		}


		/// <summary>
		/// VideoPhablet.
		/// </summary>
		[DatabaseField]
		public Guid VideoPhablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoPhablet"), Guid.Empty);
			}
			set
			{
				SetValue("VideoPhablet", value);
			}
		}


		/// <summary>
		/// VideoPhabletRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoPhabletRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoPhabletRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoPhabletRetina", value);
			}
		}


		/// <summary>
		/// VideoTablet.
		/// </summary>
		[DatabaseField]
		public Guid VideoTablet
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoTablet"), Guid.Empty);
			}
			set
			{
				SetValue("VideoTablet", value);
			}
		}


		/// <summary>
		/// VideoTabletRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoTabletRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoTabletRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoTabletRetina", value);
			}
		}


		/// <summary>
		/// VideoSmallDesktop.
		/// </summary>
		[DatabaseField]
		public Guid VideoSmallDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoSmallDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoSmallDesktop", value);
			}
		}


		/// <summary>
		/// VideoSmallDesktopRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoSmallDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoSmallDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoSmallDesktopRetina", value);
			}
		}


		/// <summary>
		/// VideoLargeDesktop.
		/// </summary>
		[DatabaseField]
		public Guid VideoLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoLargeDesktop", value);
			}
		}


		/// <summary>
		/// VideoLargeDesktopRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoLargeDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoLargeDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoLargeDesktopRetina", value);
			}
		}


		/// <summary>
		/// VideoExtraLargeDesktop.
		/// </summary>
		[DatabaseField]
		public Guid VideoExtraLargeDesktop
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoExtraLargeDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("VideoExtraLargeDesktop", value);
			}
		}


		/// <summary>
		/// VideoExtraLargeDesktopRetina.
		/// </summary>
		[DatabaseField]
		public Guid VideoExtraLargeDesktopRetina
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("VideoExtraLargeDesktopRetina"), Guid.Empty);
			}
			set
			{
				SetValue("VideoExtraLargeDesktopRetina", value);
			}
		}


		/// <summary>
		/// Gets an object that provides strongly typed access to field values of the <see cref="HeroCarouselItem"/> and its parent hierarchy as properties.
		/// </summary>
		[RegisterProperty]
		public HeroCarouselItemFields Fields
		{
			get
			{
				// Returns the wrapper built in the constructor; with no setter it cannot be
				// replaced.
				return mFields;
			}
		}

		#endregion

		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public HeroCarouselItem() : base(CLASS_NAME)
		{
			// Runs after the base constructor has received CLASS_NAME, and passes this node, so
			// the wrapper and the node share one value store rather than holding separate copies
			// of the values.
			mFields = new HeroCarouselItemFields(this);
		}

		#endregion

		#region "Nested classes"

		/// <summary>
		/// Provides strongly typed access to field values of the <see cref="HeroCarouselItem"/> and its parent hierarchy as properties.
		/// </summary>
		[RegisterAllProperties]
		public class HeroCarouselItemFields : AbstractHierarchicalObject<HeroCarouselItemFields>
		{
			#region "Constants and variables"

			/// <summary>
			/// The node the wrapper forwards to; the wrapper keeps no values of its own, so reads
			/// through Fields always reflect the latest SetValue on the node.
			/// </summary>
			private readonly HeroCarouselItem mInstance;

			#endregion

			#region "Constructors"

			/// <summary>
			/// Constructor.
			/// </summary>
			public HeroCarouselItemFields(HeroCarouselItem instance)
			{
				// The instance is stored without a null check, so a null argument fails only when
				// a property is first used.
				mInstance = instance;
			}

			#endregion

			#region "Fields"

			/// <summary>
			/// HeroCarouselItemID.
			/// </summary>
			public int ID
			{
				get
				{
					// Exposes the key as ID instead of HeroCarouselItemID and goes through the
					// outer property, so the same 0 default applies.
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
			/// TitleTheme.
			/// </summary>
			public string TitleTheme
			{
				get
				{
					// Inherits the outer getter's "normal" fallback, so both access paths report
					// the same theme for an unset item.
					return mInstance.TitleTheme;
				}
				set
				{
					mInstance.TitleTheme = value;
				}
			}



			/// <summary>
			/// ShowTitle.
			/// </summary>
			public bool ShowTitle
			{
				get
				{
					// Forwards to the outer property, so an unset column also reads as true here.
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
					// Because mInstance is typed HeroCarouselItem, this reaches the outer
					// Description that reads the column, not the hidden inherited member.
					return mInstance.Description;
				}
				set
				{
					mInstance.Description = value;
				}
			}



			/// <summary>
			/// LinkTitle.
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
			/// LinkUrl.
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
			/// LinkTarget.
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
			/// ImageMobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					// Read-only: resolves the attachment for the ImageMobile field through
					// GetFieldDocumentAttachment. To change the image, set the GUID on the outer
					// ImageMobile property; the literal must match that column name.
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}


			/// <summary>
			/// ImagePhablet.
			/// </summary>
			public DocumentAttachment ImagePhablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImagePhablet");
				}
			}


			/// <summary>
			/// ImageTablet.
			/// </summary>
			public DocumentAttachment ImageTablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageTablet");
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
			/// ImageLargeDesktop.
			/// </summary>
			public DocumentAttachment ImageLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageLargeDesktop");
				}
			}


			/// <summary>
			/// ImageExtraLargeDesktop.
			/// </summary>
			public DocumentAttachment ImageExtraLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageExtraLargeDesktop");
				}
			}


			/// <summary>
			/// VideoMobile.
			/// </summary>
			public DocumentAttachment VideoMobile
			{
				get
				{
					// Same read-only pattern for video: the field name passed must equal the outer
					// VideoMobile column, or the lookup addresses a different field.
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
					// The Retina accessors resolve their own columns; nothing here substitutes the
					// plain video when the Retina one is empty.
					return mInstance.GetFieldDocumentAttachment("VideoMobileRetina");
				}
			}


			/// <summary>
			/// VideoPhablet.
			/// </summary>
			public DocumentAttachment VideoPhablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoPhablet");
				}
			}


			/// <summary>
			/// VideoPhabletRetina.
			/// </summary>
			public DocumentAttachment VideoPhabletRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoPhabletRetina");
				}
			}


			/// <summary>
			/// VideoTablet.
			/// </summary>
			public DocumentAttachment VideoTablet
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoTablet");
				}
			}


			/// <summary>
			/// VideoTabletRetina.
			/// </summary>
			public DocumentAttachment VideoTabletRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoTabletRetina");
				}
			}


			/// <summary>
			/// VideoSmallDesktop.
			/// </summary>
			public DocumentAttachment VideoSmallDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoSmallDesktop");
				}
			}


			/// <summary>
			/// VideoSmallDesktopRetina.
			/// </summary>
			public DocumentAttachment VideoSmallDesktopRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoSmallDesktopRetina");
				}
			}


			/// <summary>
			/// VideoLargeDesktop.
			/// </summary>
			public DocumentAttachment VideoLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoLargeDesktop");
				}
			}


			/// <summary>
			/// VideoLargeDesktopRetina.
			/// </summary>
			public DocumentAttachment VideoLargeDesktopRetina
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoLargeDesktopRetina");
				}
			}


			/// <summary>
			/// VideoExtraLargeDesktop.
			/// </summary>
			public DocumentAttachment VideoExtraLargeDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("VideoExtraLargeDesktop");
				}
			}


			/// <summary>
			/// VideoExtraLargeDesktopRetina.
			/// </summary>
			public DocumentAttachment VideoExtraLargeDesktopRetina
			{
				get
				{
					// Last of the eighteen attachment accessors. A new media column needs both an
					// outer Guid property and a matching read-only accessor here with the same
					// name string.
					return mInstance.GetFieldDocumentAttachment("VideoExtraLargeDesktopRetina");
				}
			}

			#endregion
		}

		#endregion
	}
}
