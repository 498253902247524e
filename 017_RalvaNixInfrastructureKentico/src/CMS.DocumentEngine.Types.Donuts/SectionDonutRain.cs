#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type DonutRainSection.
	/// </summary>
	public class DonutRainSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.DonutRainSection";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly DonutRainSectionFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int DonutRainSectionID
		{
			get
			{
				// A missing or null value reads as 0, as it does for a node that has not been
				// saved.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("DonutRainSectionID"), default(int));
			}
			set
			{
				SetValue("DonutRainSectionID", value);
			}
		}


		/// <summary>
		/// Gets or sets the section title.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Title
		{
			get
			{
				// Reads the empty string, never null, when unset. The same holds for the text and
				// all button fields below.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Gets or sets the section text.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Text
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Text"), @"");
			}
			set
			{
				SetValue("Text", value);
			}
		}


		/// <summary>
		/// Gets or sets the button label.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string ButtonLabel
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("ButtonLabel"), @"");
			}
			set
			{
				SetValue("ButtonLabel", value);
			}
		}


		/// <summary>
		/// Gets or sets the button url.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string ButtonUrl
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("ButtonUrl"), @"");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}


		/// <summary>
		/// Gets or sets the button theme.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string ButtonTheme
		{
			get
			{
				// The theme is stored as free text. This class does not check it against any set
				// of allowed values.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("ButtonTheme"), @"");
			}
			set
			{
				SetValue("ButtonTheme", value);
			}
		}


		/// <summary>
		/// Gets or sets the button icon.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string ButtonIcon
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("ButtonIcon"), @"");
			}
			set
			{
				SetValue("ButtonIcon", value);
			}
		}


		/// <summary>
		/// Gets or sets the front layer.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public global::System.Guid FrontLayer
		{
			get
			{
				// The column stores a GUID. A missing or null value reads as Guid.Empty. The
				// Fields wrapper resolves this same column to an attachment instead of exposing
				// the GUID.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("FrontLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("FrontLayer", value);
			}
		}


		/// <summary>
		/// Gets or sets the middle layer.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public global::System.Guid MiddleLayer
		{
			get
			{
				// Follows the same GUID rule as FrontLayer, and reads Guid.Empty when unset.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("MiddleLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("MiddleLayer", value);
			}
		}


		/// <summary>
		/// Gets or sets the back layer.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public global::System.Guid BackLayer
		{
			get
			{
				// Follows the same GUID rule as FrontLayer, and reads Guid.Empty when unset.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("BackLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("BackLayer", value);
			}
		}


		/// <summary>
		/// Gets or sets the image showed on mobile version of site.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public global::System.Guid ImageMobile
		{
			get
			{
				// Follows the same GUID rule as FrontLayer. Fields.ImageMobile turns it into an
				// attachment.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("ImageMobile"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public DonutRainSectionFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="DonutRainSection"/> class.
		/// </summary>
		public DonutRainSection() : base("Donuts.DonutRainSection")
		{
			// The base call repeats the text of CLASS_NAME, so the two must stay equal. Fields is
			// built after the base constructor has run.
			mFields = new DonutRainSectionFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class DonutRainSectionFields : global::CMS.Base.AbstractHierarchicalObject<DonutRainSectionFields>
		{
			private readonly DonutRainSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="DonutRainSectionFields" /> class.
			/// </summary>
			public DonutRainSectionFields(DonutRainSection instance)
			{
				// Every member dereferences this instance, so it must not be null.
				mInstance = instance;
			}


			/// <summary>
			/// Gets or sets the identifier.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.DonutRainSectionID;
				}
				set
				{
					mInstance.DonutRainSectionID = value;
				}
			}


			/// <summary>
			/// Gets or sets the section title.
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
			/// Gets or sets the section text.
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
			/// Gets or sets the button label.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}


			/// <summary>
			/// Gets or sets the button url.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}


			/// <summary>
			/// Gets or sets the button theme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}


			/// <summary>
			/// Gets or sets the button icon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}


			/// <summary>
			/// Gets the attachment based on the value of the Front layer field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment FrontLayer
			{
				get
				{
					// This member is read-only and returns an attachment instead of the raw GUID.
					// To change the layer, set FrontLayer on the node, because there is no setter
					// here. The column key must match the one used by the node property.
					return mInstance.GetFieldDocumentAttachment("FrontLayer");
				}
			}


			/// <summary>
			/// Gets the attachment based on the value of the Middle layer field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment MiddleLayer
			{
				get
				{
					// Read-only lookup through the "MiddleLayer" column. Change the layer through
					// the node's GUID property.
					return mInstance.GetFieldDocumentAttachment("MiddleLayer");
				}
			}


			/// <summary>
			/// Gets the attachment based on the value of the Back layer field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment BackLayer
			{
				get
				{
					// Read-only lookup through the "BackLayer" column. Change the layer through
					// the node's GUID property.
					return mInstance.GetFieldDocumentAttachment("BackLayer");
				}
			}


			/// <summary>
			/// Gets the attachment based on the value of the Image mobile field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment ImageMobile
			{
				get
				{
					// Read-only lookup through the "ImageMobile" column. Change the image through
					// the node's GUID property.
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
