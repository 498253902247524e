using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type TileItem.
	/// </summary>
	public partial class TileItem : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public new const string CLASS_NAME = "Dorbebex.TileItem";

		
		private readonly TileItemFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the value of the 'TileItemID' field.
		/// </summary>
		[DatabaseIDField]
		public int TileItemID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("TileItemID"), 0);
			}
			set
			{
				SetValue("TileItemID", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Title' field.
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
		/// Gets or sets the value of the 'TitleColor' field.
		/// </summary>
		[DatabaseField]
		public string TitleColor
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TitleColor"), @"");
			}
			set
			{
				SetValue("TitleColor", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Subtitle' field.
		/// </summary>
		[DatabaseField]
		public string Subtitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Subtitle"), @"");
			}
			set
			{
				SetValue("Subtitle", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'SubtitleColor' field.
		/// </summary>
		[DatabaseField]
		public string SubtitleColor
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SubtitleColor"), @"");
			}
			set
			{
				SetValue("SubtitleColor", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'SubtitleFontWeight' field.
		/// </summary>
		[DatabaseField]
		public string SubtitleFontWeight
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SubtitleFontWeight"), @"");
			}
			set
			{
				SetValue("SubtitleFontWeight", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Layout' field.
		/// </summary>
		[DatabaseField]
		public string Layout
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Layout"), @"");
			}
			set
			{
				SetValue("Layout", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Template' field.
		/// </summary>
		[DatabaseField]
		public string Template
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Template"), @"");
			}
			set
			{
				SetValue("Template", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'IsInverse' field.
		/// </summary>
		[DatabaseField]
		public bool IsInverse
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("IsInverse"), false);
			}
			set
			{
				SetValue("IsInverse", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Url' field.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'Image' field.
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
		/// Gets or sets the value of the 'BackgroundImage' field.
		/// </summary>
		[DatabaseField]
		public System.Guid BackgroundImage
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("BackgroundImage"), System.Guid.Empty);
			}
			set
			{
				SetValue("BackgroundImage", value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the 'BackgroundColor' field.
		/// </summary>
		[DatabaseField]
		public string BackgroundColor
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BackgroundColor"), @"");
			}
			set
			{
				SetValue("BackgroundColor", value);
			}
		}


		/// <summary>
		/// Provides access to the group of fields object.
		/// </summary>
		[RegisterProperty]
		public TileItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="TileItem"/> class.
		/// </summary>
		public TileItem() : base(CLASS_NAME)
		{
			mFields = new TileItemFields(this);
		}

		#endregion


		#region "Nested fields object classes"

		/// <summary>
		/// Represents a group of typed fields on the <see cref="TileItem"/>.
		/// </summary>
		[RegisterAllProperties]
		public partial class TileItemFields : AbstractHierarchicalObject<TileItemFields>
		{
			readonly TileItem mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="TileItemFields"/> class.
			/// </summary>
			public TileItemFields(TileItem instance)
			{
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the value of the 'TileItemID' field.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.TileItemID;
				}
				set
				{
					mInstance.TileItemID = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Title' field.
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
			/// Gets or sets the value of the 'TitleColor' field.
			/// </summary>
			public string TitleColor
			{
				get
				{
					return mInstance.TitleColor;
				}
				set
				{
					mInstance.TitleColor = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Subtitle' field.
			/// </summary>
			public string Subtitle
			{
				get
				{
					return mInstance.Subtitle;
				}
				set
				{
					mInstance.Subtitle = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'SubtitleColor' field.
			/// </summary>
			public string SubtitleColor
			{
				get
				{
					return mInstance.SubtitleColor;
				}
				set
				{
					mInstance.SubtitleColor = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'SubtitleFontWeight' field.
			/// </summary>
			public string SubtitleFontWeight
			{
				get
				{
					return mInstance.SubtitleFontWeight;
				}
				set
				{
					mInstance.SubtitleFontWeight = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Layout' field.
			/// </summary>
			public string Layout
			{
				get
				{
					return mInstance.Layout;
				}
				set
				{
					mInstance.Layout = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Template' field.
			/// </summary>
			public string Template
			{
				get
				{
					return mInstance.Template;
				}
				set
				{
					mInstance.Template = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'IsInverse' field.
			/// </summary>
			public bool IsInverse
			{
				get
				{
					return mInstance.IsInverse;
				}
				set
				{
					mInstance.IsInverse = value;
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'Url' field.
			/// </summary>
			public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}


			/// <summary>
			/// Gets the document attachment value of the 'Image' field.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}


			/// <summary>
			/// Gets the document attachment value of the 'BackgroundImage' field.
			/// </summary>
			public DocumentAttachment BackgroundImage
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("BackgroundImage");
				}
			}


			/// <summary>
			/// Gets or sets the value of the 'BackgroundColor' field.
			/// </summary>
			public string BackgroundColor
			{
				get
				{
					return mInstance.BackgroundColor;
				}
				set
				{
					mInstance.BackgroundColor = value;
				}
			}
		}

		#endregion
	}
}
