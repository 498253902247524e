#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type HeaderNavigationLink.
	/// </summary>
	public class HeaderNavigationLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.HeaderNavigationLink";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly HeaderNavigationLinkFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int HeaderNavigationLinkID
		{
			get
			{
				// A missing or null value reads as 0, as it does for a node that has not been
				// saved.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("HeaderNavigationLinkID"), default(int));
			}
			set
			{
				SetValue("HeaderNavigationLinkID", value);
			}
		}


		/// <summary>
		/// Gets or sets the button label.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Title
		{
			get
			{
				// Reads the empty string, never null, when no label is stored.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Gets or sets the navigation url.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Url
		{
			get
			{
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


		/// <summary>
		/// Gets or sets the value that indicates whether label IS NEW should be displayed.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public bool IsNew
		{
			get
			{
				// A missing or null value reads as false, so the new label stays hidden unless
				// true is stored.
				return global::CMS.Helpers.ValidationHelper.GetBoolean(GetValue("IsNew"), false);
			}
			set
			{
				SetValue("IsNew", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public HeaderNavigationLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderNavigationLink"/> class.
		/// </summary>
		public HeaderNavigationLink() : base("Donuts.HeaderNavigationLink")
		{
			// The base call repeats the text of CLASS_NAME. Both must name the same data class, or
			// the node and the constant will disagree.
			mFields = new HeaderNavigationLinkFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class HeaderNavigationLinkFields : global::CMS.Base.AbstractHierarchicalObject<HeaderNavigationLinkFields>
		{
			private readonly HeaderNavigationLink mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="HeaderNavigationLinkFields" /> class.
			/// </summary>
			public HeaderNavigationLinkFields(HeaderNavigationLink instance)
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
					return mInstance.HeaderNavigationLinkID;
				}
				set
				{
					mInstance.HeaderNavigationLinkID = value;
				}
			}


			/// <summary>
			/// Gets or sets the button label.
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
			/// Gets or sets the navigation url.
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
			/// Gets or sets the value that indicates whether label IS NEW should be displayed.
			/// </summary>
			public bool IsNew
			{
				get
				{
					return mInstance.IsNew;
				}
				set
				{
					// Writes go straight to the node's "IsNew" column. Fields keeps no copy of its
					// own.
					mInstance.IsNew = value;
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
