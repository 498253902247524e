#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type HomePage.
	/// </summary>
	public class HomePage : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.HomePage";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly HomePageFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int HomePageID
		{
			get
			{
				// A missing or null value reads as 0, as it does for a node that has not been
				// saved.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("HomePageID"), default(int));
			}
			set
			{
				SetValue("HomePageID", value);
			}
		}


		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Title
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Visible part of an HTML document specified by the &lt;title&gt; element. Typically displayed as the window title. Highly recommended.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// The property carries a 1 suffix, but the column key is "DocumentPageTitle"
				// without it. The Fields wrapper exposes the unsuffixed name. The description and
				// URL path properties below follow the same pattern.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// Text used by crawlers to index the current page and htmltags that allowed  (like <h>tags, <strong>tags). Highly recommended.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				// Uses the column key "DocumentPageDescription". The getter and setter must keep
				// the same key.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// Gets or sets the value that indicates whether to use custom URL path.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// A missing or null value reads as false.
				return global::CMS.Helpers.ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// Visible portion of the URL where the page is available (the text becomes part of the URL). Highly recommended.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string DocumentAlias
		{
			get
			{
				// Unlike the suffixed properties, this property name matches its "DocumentAlias"
				// column. A missing value reads as the empty string.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// Gets or sets the document URL path.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				// The property is DocumentUrlPath1, but the column key is "DocumentUrlPath". An
				// unset path reads as the empty string.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Gets or sets the value that indicates whether the default scroll up button should be displayed.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public bool ScrollUpButton
		{
			get
			{
				// This is the only flag here whose fallback is true. When no value is stored, the
				// button counts as shown, and it is hidden only when false is stored explicitly.
				return global::CMS.Helpers.ValidationHelper.GetBoolean(GetValue("ScrollUpButton"), true);
			}
			set
			{
				SetValue("ScrollUpButton", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public HomePageFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HomePage"/> class.
		/// </summary>
		public HomePage() : base("Donuts.HomePage")
		{
			// The base call repeats the text of CLASS_NAME, so the two must stay equal. Fields is
			// created once and never replaced.
			mFields = new HomePageFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class HomePageFields : global::CMS.Base.AbstractHierarchicalObject<HomePageFields>
		{
			private readonly HomePage mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="HomePageFields" /> class.
			/// </summary>
			public HomePageFields(HomePage instance)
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
					return mInstance.HomePageID;
				}
				set
				{
					mInstance.HomePageID = value;
				}
			}


			/// <summary>
			/// Gets or sets the title.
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
			/// Visible part of an HTML document specified by the &lt;title&gt; element. Typically displayed as the window title. Highly recommended.
			/// </summary>
			public string DocumentPageTitle
			{
				get
				{
					// Fields.DocumentPageTitle forwards to DocumentPageTitle1, so both names reach
					// the "DocumentPageTitle" column.
					return mInstance.DocumentPageTitle1;
				}
				set
				{
					mInstance.DocumentPageTitle1 = value;
				}
			}


			/// <summary>
			/// Text used by crawlers to index the current page and htmltags that allowed  (like <h>tags, <strong>tags). Highly recommended.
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
			/// Gets or sets the value that indicates whether to use custom URL path.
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
			/// Visible portion of the URL where the page is available (the text becomes part of the URL). Highly recommended.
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
			/// Gets or sets the document URL path.
			/// </summary>
			public string DocumentUrlPath
			{
				get
				{
					// Fields.DocumentUrlPath forwards to DocumentUrlPath1 and writes through to
					// the same column.
					return mInstance.DocumentUrlPath1;
				}
				set
				{
					mInstance.DocumentUrlPath1 = value;
				}
			}


			/// <summary>
			/// Gets or sets the value that indicates whether the default scroll up button should be displayed.
			/// </summary>
			public bool ScrollUpButton
			{
				get
				{
					return mInstance.ScrollUpButton;
				}
				set
				{
					// Writes go straight to the node, so the true fallback applies only while the
					// column holds no value.
					mInstance.ScrollUpButton = value;
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
