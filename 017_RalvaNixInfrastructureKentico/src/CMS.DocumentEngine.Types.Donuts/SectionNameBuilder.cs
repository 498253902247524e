#pragma warning disable 1591

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type FallingNameSection.
	/// </summary>
	public class FallingNameSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.FallingNameSection";


		/// <summary>
		/// Field.
		/// </summary>
		private readonly FallingNameSectionFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[global::CMS.DataEngine.DatabaseIDField]
		public int FallingNameSectionID
		{
			get
			{
				// A missing or null value reads as 0, as it does for a node that has not been
				// saved.
				return global::CMS.Helpers.ValidationHelper.GetInteger(GetValue("FallingNameSectionID"), default(int));
			}
			set
			{
				SetValue("FallingNameSectionID", value);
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
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Gets or sets the gradient start color.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string GradientStartColor
		{
			get
			{
				// The color is stored as plain text. This class does not validate its format, and
				// it reads the empty string when unset.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("GradientStartColor"), @"");
			}
			set
			{
				SetValue("GradientStartColor", value);
			}
		}


		/// <summary>
		/// Gets or sets the gradient end color.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public string GradientEndColor
		{
			get
			{
				// Same as the start color: free text, with the empty string when unset.
				return global::CMS.Helpers.ValidationHelper.GetString(GetValue("GradientEndColor"), @"");
			}
			set
			{
				SetValue("GradientEndColor", value);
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
				// The column stores a GUID. A missing or null value reads as Guid.Empty. Fields
				// resolves the same column to an attachment.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("FrontLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("FrontLayer", value);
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
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("BackLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("BackLayer", value);
			}
		}


		/// <summary>
		/// Gets or sets the header layer.
		/// </summary>
		[global::CMS.DataEngine.DatabaseField]
		public global::System.Guid NameLayer
		{
			get
			{
				// Uses the column key "NameLayer". Like the other layers, it reads Guid.Empty when
				// unset.
				return global::CMS.Helpers.ValidationHelper.GetGuid(GetValue("NameLayer"), global::System.Guid.Empty);
			}
			set
			{
				SetValue("NameLayer", value);
			}
		}



		/// <summary>
		/// Gets an object representing the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterProperty]
		public FallingNameSectionFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="FallingNameSection"/> class.
		/// </summary>
		public FallingNameSection() : base("Donuts.FallingNameSection")
		{
			// The base call repeats the text of CLASS_NAME, so the two must stay equal. Fields is
			// created once and never replaced.
			mFields = new FallingNameSectionFields(this);
		}

		#endregion


		#region "Nested classes"

		/// <summary>
		/// Represents the individual fields for Strongly-typed API.
		/// </summary>
		[global::CMS.RegisterAllProperties]
		public class FallingNameSectionFields : global::CMS.Base.AbstractHierarchicalObject<FallingNameSectionFields>
		{
			private readonly FallingNameSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="FallingNameSectionFields" /> class.
			/// </summary>
			public FallingNameSectionFields(FallingNameSection instance)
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
					return mInstance.FallingNameSectionID;
				}
				set
				{
					mInstance.FallingNameSectionID = value;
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
			/// Gets or sets the gradient start color.
			/// </summary>
			public string GradientStartColor
			{
				get
				{
					// This member forwards to the node property and does no conversion of its own.
					return mInstance.GradientStartColor;
				}
				set
				{
					mInstance.GradientStartColor = value;
				}
			}


			/// <summary>
			/// Gets or sets the gradient end color.
			/// </summary>
			public string GradientEndColor
			{
				get
				{
					return mInstance.GradientEndColor;
				}
				set
				{
					mInstance.GradientEndColor = value;
				}
			}


			/// <summary>
			/// Gets the attachment based on the value of the Front layer field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment FrontLayer
			{
				get
				{
					// This member is read-only and returns an attachment instead of the GUID. To
					// change the layer, set FrontLayer on the node.
					return mInstance.GetFieldDocumentAttachment("FrontLayer");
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
			/// Gets the attachment based on the value of the Header layer field.
			/// </summary>
			public global::CMS.DocumentEngine.DocumentAttachment NameLayer
			{
				get
				{
					// Read-only lookup through the "NameLayer" column. The key must match the
					// node's NameLayer property.
					return mInstance.GetFieldDocumentAttachment("NameLayer");
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
