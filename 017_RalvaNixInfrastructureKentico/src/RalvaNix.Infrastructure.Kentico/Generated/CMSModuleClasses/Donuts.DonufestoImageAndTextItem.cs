using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type DonufestoImageAndTextItem.
	/// </summary>
	public class DonufestoImageAndTextItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.DonufestoImageAndTextItem";

		
		private readonly DonufestoImageAndTextItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// DonufestoImageAndTextItem ID.
        /// </summary>
        [DatabaseIDField]
        public int DonufestoImageAndTextItemID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("DonufestoImageAndTextItemID"), 0);
            }
            set
            {
                SetValue("DonufestoImageAndTextItemID", value);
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
        /// Motto image.
        /// </summary>
        [DatabaseField]
        public System.Guid MottoImage
        {
            get
            {
                return ValidationHelper.GetGuid(GetValue("MottoImage"), System.Guid.Empty);
            }
            set
            {
                SetValue("MottoImage", value);
            }
        }
        

        /// <summary>
        /// Text position.
        /// </summary>
        [DatabaseField]
        public string TextPosition
        {
            get
            {
                return ValidationHelper.GetString(GetValue("TextPosition"), @"left");
            }
            set
            {
                SetValue("TextPosition", value);
            }
        }
        

        /// <summary>
        /// Text of the Item.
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
        /// Image of the Item.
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
		public DonufestoImageAndTextItemFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="DonufestoImageAndTextItem"/> class.
		/// </summary>
		public DonufestoImageAndTextItem() : base(CLASS_NAME)
		{
			mFields = new DonufestoImageAndTextItemFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class DonufestoImageAndTextItemFields : AbstractHierarchicalObject<DonufestoImageAndTextItemFields>
		{
			private readonly DonufestoImageAndTextItem mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="DonufestoImageAndTextItemFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public DonufestoImageAndTextItemFields(DonufestoImageAndTextItem instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of DonufestoImageAndTextItem ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.DonufestoImageAndTextItemID;
				}
				set
				{
					mInstance.DonufestoImageAndTextItemID = value;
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
			/// Gets the attached file of the Motto image field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment MottoImage => mInstance.GetFieldDocumentAttachment("MottoImage");

			
			/// <summary>
			/// Gets or sets the value of Text position field.
			/// </summary>
			public string TextPosition
            {
				get
				{
					return mInstance.TextPosition;
				}
				set
                {
					mInstance.TextPosition = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value of Text of the Item field.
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
			/// Gets the attached file of the Image of the Item field.
			/// </summary>			
			/// <value>If no file is attached, returns null.</value>
            public DocumentAttachment Image => mInstance.GetFieldDocumentAttachment("Image");

			
		}
	}
}
