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
	/// Represents a content item of type BakerySolutions.EntryPage.
	/// </summary>
	public class EntryPage : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.EntryPage";
		
		
		private readonly EntryPageFields mFields;
		#endregion
		
		
		#region "Properties"
		
		/// <summary>
		/// EntryPageID.
		/// </summary>
		[DatabaseIDField]
		public int EntryPageID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("EntryPageID"), 0);
			}
			set
			{
				SetValue("EntryPageID", value);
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
		/// ContentCulture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}
		
		
		/// <summary>
		/// MobileImage.
		/// </summary>
		[DatabaseField]
		public Guid MobileImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("MobileImage"), Guid.Empty);
			}
			set
			{
				SetValue("MobileImage", value);
			}
		}
		
		
		/// <summary>
		/// MobileImageTitle.
		/// </summary>
		[DatabaseField]
		public string MobileImageTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("MobileImageTitle"), @"");
			}
			set
			{
				SetValue("MobileImageTitle", value);
			}
		}
		
		/// <summary>
		/// DocumentPageTitle.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}
		
		/// <summary>
		/// DocumentPageDescription.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}
		
		
		/// <summary>
		/// Noindex.
		/// </summary>
		[DatabaseField]
		public bool Noindex
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Noindex"), false);
			}
			set
			{
				SetValue("Noindex", value);
			}
		}
		
		
		/// <summary>
		/// Nofollow.
		/// </summary>
		[DatabaseField]
		public bool Nofollow
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Nofollow"), false);
			}
			set
			{
				SetValue("Nofollow", value);
			}
		}
		
		
		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}
		
		
		/// <summary>
		/// DocumentAlias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}
		
		
		/// <summary>
		/// DocumentUrlPath.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}
		
		
		/// <summary>
		/// Provides access to field values and getting related objects using strongly typed properties.
		/// </summary>
		[RegisterProperty]
		public EntryPageFields Fields
		{
			get
			{
				return mFields;
			}
		}
				
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Initializes a new instance of the CMS.DocumentEngine.Types.BakerySolutions.EntryPage class.
		/// </summary>
		public EntryPage() : base(CLASS_NAME)
		{
			mFields = new EntryPageFields(this);
		}
		
		#endregion
				
		
		#region "Subclasses"
		
		/// <summary>
		/// Provides access to the field values of particular CMS.DocumentEngine.Types.BakerySolutions.EntryPage with the right column types (and possibly related objects).
		/// </summary>
		[RegisterAllProperties]
		public class EntryPageFields : AbstractHierarchicalObject<EntryPageFields>
		{
			private readonly EntryPage mInstance;
			
			
			/// <summary>
			/// Initializes a new instance of the EntryPageFields class for the given EntryPage.
			/// </summary>
			public EntryPageFields(EntryPage instance)
			{
				mInstance = instance;
			}
			
			
			#region "Column properties"
			
			/// <summary>
			/// EntryPageID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.EntryPageID;
				}
				set
				{
					mInstance.EntryPageID = value;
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
			/// ContentCulture.
			/// </summary>
			public string ContentCulture
			{
				get
				{
					return mInstance.ContentCulture;
				}
				set
				{
					mInstance.ContentCulture = value;
				}
			}
			
			
			/// <summary>
			/// MobileImage.
			/// </summary>
			public DocumentAttachment MobileImage
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("MobileImage");
				}
			}
			
			
			/// <summary>
			/// MobileImageTitle.
			/// </summary>
			public string MobileImageTitle
			{
				get
				{
					return mInstance.MobileImageTitle;
				}
				set
				{
					mInstance.MobileImageTitle = value;
				}
			}
			
			/// <summary>
			/// DocumentPageTitle.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					return mInstance.DocumentPageTitle1;
				}
				set
				{
					mInstance.DocumentPageTitle1 = value;
				}
			}
			
			/// <summary>
			/// DocumentPageDescription.
			/// </summary>
			public string DocumentPageDescription
			{
				get
				{
					return mInstance.DocumentPageDescription1;
				}
				set
				{
					mInstance.DocumentPageDescription1 = value;
				}
			}
			
			
			/// <summary>
			/// Noindex.
			/// </summary>
			public bool Noindex
			{
				get
				{
					return mInstance.Noindex;
				}
				set
				{
					mInstance.Noindex = value;
				}
			}
			
			
			/// <summary>
			/// Nofollow.
			/// </summary>
			public bool Nofollow
			{
				get
				{
					return mInstance.Nofollow;
				}
				set
				{
					mInstance.Nofollow = value;
				}
			}
			
			
			/// <summary>
			/// UseCustomUrlPath.
			/// </summary>
			public bool UseCustomUrlPath
			{
				get
				{
					return mInstance.UseCustomUrlPath;
				}
				set
				{
					mInstance.UseCustomUrlPath = value;
				}
			}
			
			
			/// <summary>
			/// DocumentAlias.
			/// </summary>
			public string DocumentAlias
			{
				get
				{
					return mInstance.DocumentAlias;
				}
				set
				{
					mInstance.DocumentAlias = value;
				}
			}
			
			
			/// <summary>
			/// DocumentUrlPath.
			/// </summary>
			public string DocumentUrlPath
			{
				get
				{
					return mInstance.DocumentUrlPath1;
				}
				set
				{
					mInstance.DocumentUrlPath1 = value;
				}
			}
			
			#endregion
		}
		#endregion
	}
}
