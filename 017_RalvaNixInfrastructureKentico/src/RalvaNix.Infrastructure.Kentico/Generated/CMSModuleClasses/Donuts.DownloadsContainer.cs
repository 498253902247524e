using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type DownloadsContainer.
	/// </summary>
	public class DownloadsContainer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.DownloadsContainer";

		
		private readonly DownloadsContainerFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// DownloadsContainer ID.
        /// </summary>
        [DatabaseIDField]
        public int DownloadsContainerID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("DownloadsContainerID"), 0);
            }
            set
            {
                SetValue("DownloadsContainerID", value);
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
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public DownloadsContainerFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="DownloadsContainer"/> class.
		/// </summary>
		public DownloadsContainer() : base(CLASS_NAME)
		{
			mFields = new DownloadsContainerFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class DownloadsContainerFields : AbstractHierarchicalObject<DownloadsContainerFields>
		{
			private readonly DownloadsContainer mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="DownloadsContainerFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public DownloadsContainerFields(DownloadsContainer instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of DownloadsContainer ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.DownloadsContainerID;
				}
				set
				{
					mInstance.DownloadsContainerID = value;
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
			
		}
	}
}
