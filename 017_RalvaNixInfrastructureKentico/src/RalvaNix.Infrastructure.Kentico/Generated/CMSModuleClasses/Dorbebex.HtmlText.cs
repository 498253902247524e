using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type HtmlText.
	/// </summary>
	public class HtmlText : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.HtmlText";

		
		private readonly HtmlTextFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// HTMLText ID.
        /// </summary>
        [DatabaseIDField]
        public int HtmlTextID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("HtmlTextID"), 0);
            }
            set
            {
                SetValue("HtmlTextID", value);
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
		/// Provides access to the field properties via IntelliSense.
		/// </summary>
		[RegisterProperty]
		public HtmlTextFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HtmlText"/> class.
		/// </summary>
		public HtmlText() : base(CLASS_NAME)
		{
			mFields = new HtmlTextFields(this);
		}

		#endregion


		/// <summary>
		/// Contains fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class HtmlTextFields : AbstractHierarchicalObject<HtmlTextFields>
		{
			private readonly HtmlText mInstance;				
			/// <summary>
			/// Initializes a new instance of the <see cref="HtmlTextFields"/> class.
			/// </summary>
			/// <param name="instance">The instance with the data.</param>
			public HtmlTextFields(HtmlText instance)
			{
				mInstance = instance;
			}
			
			/// <summary>
			/// Gets or sets the value of HTMLText ID field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.HtmlTextID;
				}
				set
				{
					mInstance.HtmlTextID = value;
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
			
		}
	}
}
