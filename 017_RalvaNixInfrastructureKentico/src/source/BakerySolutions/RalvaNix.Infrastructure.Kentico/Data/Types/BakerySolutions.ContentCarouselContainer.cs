using System.Data;
using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.Helpers;
namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.ContentCarouselContainer.
	/// </summary>
	public class ContentCarouselContainer : TreeNode
	{
		#region "Constants and variables"
		
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.ContentCarouselContainer";
		
		
		private readonly ContentCarouselContainerFields mFields;
		#endregion
		
		
		#region "Properties"
		
		/// <summary>
		/// ContentCarouselContainerID.
		/// </summary>
		[DatabaseIDField]
		public int ContentCarouselContainerID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ContentCarouselContainerID"), 0);
			}
			set
			{
				SetValue("ContentCarouselContainerID", value);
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
		/// Provides access to field values and getting related objects using strongly typed properties.
		/// </summary>
		[RegisterProperty]
		public ContentCarouselContainerFields Fields
		{
			get
			{
				return mFields;
			}
		}
				
		#endregion
		
		
		#region "Constructors"
		
		/// <summary>
		/// Initializes a new instance of the CMS.DocumentEngine.Types.BakerySolutions.ContentCarouselContainer class.
		/// </summary>
		public ContentCarouselContainer() : base(CLASS_NAME)
		{
			mFields = new ContentCarouselContainerFields(this);
		}
		
		#endregion
				
		
		#region "Subclasses"
		
		/// <summary>
		/// Provides access to the field values of particular CMS.DocumentEngine.Types.BakerySolutions.ContentCarouselContainer with the right column types (and possibly related objects).
		/// </summary>
		[RegisterAllProperties]
		public class ContentCarouselContainerFields : AbstractHierarchicalObject<ContentCarouselContainerFields>
		{
			private readonly ContentCarouselContainer mInstance;
			
			
			/// <summary>
			/// Initializes a new instance of the ContentCarouselContainerFields class for the given ContentCarouselContainer.
			/// </summary>
			public ContentCarouselContainerFields(ContentCarouselContainer instance)
			{
				mInstance = instance;
			}
			
			
			#region "Column properties"
			
			/// <summary>
			/// ContentCarouselContainerID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ContentCarouselContainerID;
				}
				set
				{
					mInstance.ContentCarouselContainerID = value;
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
			
			#endregion
		}
		#endregion
	}
}
