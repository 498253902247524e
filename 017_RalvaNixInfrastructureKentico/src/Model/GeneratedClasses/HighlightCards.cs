using System.Data;
using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.EventLog;
using CMS.Helpers;
using CMS.Membership;
using CMS.Relationships;
using CMS.SiteProvider;
using CMS.Taxonomy;

[assembly: RegisterDocumentType(HighlightCards.CLASS_NAME, typeof(HighlightCards))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.HighlightCards.
	/// </summary>
	public class HighlightCards : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.HighlightCards";


		/// <summary>
		/// The instance of the class that provides extended API for working with HighlightCards fields.
		/// </summary>
		private readonly HighlightCardsFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// HighlightCardsID.
		/// </summary>
		[DatabaseIDField]
		public int HighlightCardsID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HighlightCardsID"), 0);
			}
			set
			{
				SetValue("HighlightCardsID", value);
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
		/// CardsTitle.
		/// </summary>
		[DatabaseField]
		public string CardsTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("CardsTitle"), @"");
			}
			set
			{
				SetValue("CardsTitle", value);
			}
		}


		/// <summary>
		/// Provides access to the group of helper methods for working with the HighlightCards fields.
		/// </summary>
		[RegisterProperty]
		public HighlightCardsFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="HighlightCards"/> class.
		/// </summary>
		public HighlightCards() : base(CLASS_NAME)
		{
			mFields = new HighlightCardsFields(this);
		}


		/// <summary>
		/// Provides access to the named fields.
		/// </summary>
		[RegisterAllProperties]
		public class HighlightCardsFields : AbstractHierarchicalObject<HighlightCardsFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly HighlightCards mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="HighlightCardsFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance.</param>
			public HighlightCardsFields(HighlightCards instance)
			{
				mInstance = instance;
			}
			
			
			/// <summary>
			/// HighlightCardsID.
			/// </summary>
            public int ID
			{
				get
				{
                    return mInstance.HighlightCardsID;
				}
				set
				{
                    mInstance.HighlightCardsID = value;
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
			/// CardsTitle.
			/// </summary>
            public string CardsTitle
			{
				get
				{
                    return mInstance.CardsTitle;
				}
				set
				{
                    mInstance.CardsTitle = value;
				}
			}
	        
		}
		#endregion

	}
}
