using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type RecentArticlesAndFaqsContainer.
	/// </summary>
	public class RecentArticlesAndFaqsContainer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.RecentArticlesAndFaqsContainer";

		
		private readonly RecentArticlesAndFaqsContainerFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// RecentArticlesAndFaqsContainer ID.
        /// </summary>
        [DatabaseIDField]
        public int RecentArticlesAndFaqsContainerID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RecentArticlesAndFaqsContainerID"), 0);
            }
            set
            {
                SetValue("RecentArticlesAndFaqsContainerID", value);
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
        /// Show all button label.
        /// </summary>
        [DatabaseField]
        public string ShowAllButtonLabel
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ShowAllButtonLabel"), @"");
            }
            set
            {
                SetValue("ShowAllButtonLabel", value);
            }
        }
        

        /// <summary>
        /// Show all button URL.
        /// </summary>
        [DatabaseField]
        public string ShowAllButtonUrl
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ShowAllButtonUrl"), @"");
            }
            set
            {
                SetValue("ShowAllButtonUrl", value);
            }
        }
        
		/// <summary>
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public RecentArticlesAndFaqsContainerFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="RecentArticlesAndFaqsContainer"/> class.
		/// </summary>
		public RecentArticlesAndFaqsContainer() : base(CLASS_NAME)
		{
			mFields = new RecentArticlesAndFaqsContainerFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class RecentArticlesAndFaqsContainerFields : AbstractHierarchicalObject<RecentArticlesAndFaqsContainerFields>
		{
			private readonly RecentArticlesAndFaqsContainer mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="RecentArticlesAndFaqsContainerFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public RecentArticlesAndFaqsContainerFields(RecentArticlesAndFaqsContainer instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of RecentArticlesAndFaqsContainer ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RecentArticlesAndFaqsContainerID;
				}
				set
				{
					mInstance.RecentArticlesAndFaqsContainerID = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Title field.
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
			/// Gets the related documents of the Items field.
			/// </summary>
			public System.Collections.Generic.IEnumerable<TreeNode> Items => mInstance.GetRelatedDocuments("Items");

			
			/// <summary>
			/// Gets or sets the value of Show all button label field.
			/// </summary>
			public string ShowAllButtonLabel
            {
				get
				{
					return mInstance.ShowAllButtonLabel;
				}
				set
                {
					mInstance.ShowAllButtonLabel = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Show all button URL field.
			/// </summary>
			public string ShowAllButtonUrl
            {
				get
				{
					return mInstance.ShowAllButtonUrl;
				}
				set
                {
					mInstance.ShowAllButtonUrl = value;
				}
			}
			
		}
	}
}
