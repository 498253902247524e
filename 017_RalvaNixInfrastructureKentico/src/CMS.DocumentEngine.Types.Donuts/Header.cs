#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type Header.
	/// </summary>
	public class Header : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.Header";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly HeaderFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int HeaderID
		{
			get
			{
				// A missing or null value reads as 0, as it does for a node that has not been
				// saved yet.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("HeaderID"), default(int));
			}
			set
			{
				SetValue("HeaderID", value);
			}
		}


		/// <summary>
		/// Gets or sets the header title.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Title
		{
			get
			{
				// Reads the empty string, never null, when the column is unset. The button label
				// and URL below follow the same rule.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Gets or sets the where to buy button label.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string WhereToBuyButtonLabel
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("WhereToBuyButtonLabel"), @"");
			}
			set
			{
				SetValue("WhereToBuyButtonLabel", value);
			}
		}


		/// <summary>
		/// Gets or sets the where to buy button url.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string WhereToBuyButtonUrl
		{
			get
			{
				// The URL comes back exactly as stored. This class does no format or scheme check.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("WhereToBuyButtonUrl"), @"");
			}
			set
			{
				SetValue("WhereToBuyButtonUrl", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public HeaderFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Header"/> class.
		/// </summary>
		public Header() : base("Donuts.Header")
		{
			// The base call names the data class with the same text as CLASS_NAME, so the two must
			// change together. Fields is built only after the base constructor has run.
			mFields = new HeaderFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class HeaderFields : global::CMS.Base.AbstractHierarchicalObject<HeaderFields>
		{
			private readonly Header mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="HeaderFields" /> class.
			/// </summary>
			public HeaderFields(Header instance)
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
					return mInstance.HeaderID;
				}
				set
				{
					// Setting ID through Fields changes the node's own ID column. Fields keeps no
					// separate state.
					mInstance.HeaderID = value;
				}
			}


			/// <summary>
			/// Gets or sets the header title.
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
			/// Gets or sets the where to buy button label.
			/// </summary>
			public string WhereToBuyButtonLabel
			{
				get
				{
					return mInstance.WhereToBuyButtonLabel;
				}
				set
				{
					mInstance.WhereToBuyButtonLabel = value;
				}
			}


			/// <summary>
			/// Gets or sets the where to buy button url.
			/// </summary>
			public string WhereToBuyButtonUrl
			{
				get
				{
					return mInstance.WhereToBuyButtonUrl;
				}
				set
				{
					mInstance.WhereToBuyButtonUrl = value;
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
