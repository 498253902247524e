#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type FooterSocialLink.
	/// </summary>
	public class FooterSocialLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.FooterSocialLink";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly FooterSocialLinkFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int FooterSocialLinkID
		{
			get
			{
				// A missing or null value reads as 0, so a node that has not been saved reports ID
				// 0 instead of throwing.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("FooterSocialLinkID"), default(int));
			}
			set
			{
				SetValue("FooterSocialLinkID", value);
			}
		}


		/// <summary>
		/// Gets or sets the link title.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Title
		{
			get
			{
				// A missing or null value reads as the empty string, so callers never get null
				// here. The Url column behaves the same way.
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
		/// Gets or sets the icon class.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string Icon1
		{
			get
			{
				// The property is named Icon1, but it reads and writes the "Icon" column. The
				// getter and setter must keep the same key.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Icon"), @"");
			}
			set
			{
				SetValue("Icon", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public FooterSocialLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="FooterSocialLink"/> class.
		/// </summary>
		public FooterSocialLink() : base("Donuts.FooterSocialLink")
		{
			// Created once per node, so Fields is never null after construction. The wrapper holds
			// only a back-reference, so it always shows the node's current values.
			mFields = new FooterSocialLinkFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class FooterSocialLinkFields : global::CMS.Base.AbstractHierarchicalObject<FooterSocialLinkFields>
		{
			private readonly FooterSocialLink mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="FooterSocialLinkFields" /> class.
			/// </summary>
			public FooterSocialLinkFields(FooterSocialLink instance)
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
					return mInstance.FooterSocialLinkID;
				}
				set
				{
					mInstance.FooterSocialLinkID = value;
				}
			}


			/// <summary>
			/// Gets or sets the link title.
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
			/// Gets or sets the icon class.
			/// </summary>
			public string Icon
			{
				get
				{
					// Exposed here as Icon, while the node property is Icon1. Both reach the same
					// "Icon" column.
					return mInstance.Icon1;
				}
				set
				{
					// Writes go straight to the node. Fields holds no separate copy to save.
					mInstance.Icon1 = value;
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
