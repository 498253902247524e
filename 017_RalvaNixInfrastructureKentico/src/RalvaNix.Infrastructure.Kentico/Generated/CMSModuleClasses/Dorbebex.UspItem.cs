using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type UspItem.
	/// </summary>
	public class UspItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.UspItem";

		
		private readonly UspItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// USPItem ID.
        /// </summary>
        [DatabaseIDField]
        public int UspItemID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("UspItemID"), 0);
            }
            set
            {
                SetValue("UspItemID", value);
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
        /// Item icon.
        /// </summary>
        [DatabaseField]
        public string ItemIcon
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ItemIcon"), @"");
            }
            set
            {
                SetValue("ItemIcon", value);
            }
        }
        

        /// <summary>
        /// Image (legacy).
        /// </summary>
        [DatabaseField]
        public System.Guid Image
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("Image"), System.Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }
        
		/// <summary>
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public UspItemFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="UspItem"/> class.
		/// </summary>
		public UspItem() : base(CLASS_NAME)
		{
			mFields = new UspItemFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class UspItemFields : AbstractHierarchicalObject<UspItemFields>
		{
			private readonly UspItem mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="UspItemFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public UspItemFields(UspItem instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of USPItem ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.UspItemID;
				}
				set
				{
					mInstance.UspItemID = value;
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
			/// Gets or sets the value of Text field.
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
			/// Gets or sets the value of Item icon field.
			/// </summary>
			public string ItemIcon
            {
				get
				{
					return mInstance.ItemIcon;
				}
				set
                {
					mInstance.ItemIcon = value;
				}
			}
			

			/// <summary>
			/// Gets the attached file of the Image (legacy) field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment Image => mInstance.GetFieldDocumentAttachment("Image");

			
		}
	}
}
