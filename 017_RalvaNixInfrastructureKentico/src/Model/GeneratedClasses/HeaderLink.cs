using System.Data;
using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.EventLog;
using CMS.Helpers;
using CMS.Membership;
using CMS.Relationships;
using CMS.SiteProvider;
using CMS.Taxonomy;

[assembly: RegisterDocumentType(HeaderLink.CLASS_NAME, typeof(HeaderLink))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.HeaderLink.
	/// </summary>
	public class HeaderLink : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.HeaderLink";


		/// <summary>
		/// The instance of the class that provides extended API for working with HeaderLink fields.
		/// </summary>
		private readonly HeaderLinkFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// HeaderLinkID.
		/// </summary>
		[DatabaseIDField]
		public int HeaderLinkID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HeaderLinkID"), 0);
			}
			set
			{
				SetValue("HeaderLinkID", value);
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
		/// Url.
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
		/// Target.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				SetValue("Target", value);
			}
		}


		/// <summary>
		/// BusinessTypes.
		/// </summary>
		[DatabaseField]
		public string BusinessTypes
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BusinessTypes"), @"");
			}
			set
			{
				SetValue("BusinessTypes", value);
			}
		}


		/// <summary>
		/// Provides access to the group of helper methods for working with the HeaderLink fields.
		/// </summary>
		[RegisterProperty]
		public HeaderLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderLink"/> class.
		/// </summary>
		public HeaderLink() : base(CLASS_NAME)
		{
			mFields = new HeaderLinkFields(this);
		}


		/// <summary>
		/// Provides access to the named fields.
		/// </summary>
		[RegisterAllProperties]
		public class HeaderLinkFields : AbstractHierarchicalObject<HeaderLinkFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly HeaderLink mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="HeaderLinkFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance.</param>
			public HeaderLinkFields(HeaderLink instance)
			{
				mInstance = instance;
			}
			
			
			/// <summary>
			/// HeaderLinkID.
			/// </summary>
            public int ID
			{
				get
				{
                    return mInstance.HeaderLinkID;
				}
				set
				{
                    mInstance.HeaderLinkID = value;
				}
			}
	        
			
			/// <summary>
			/// Title.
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
			/// Url.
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
			/// Target.
			/// </summary>
            public string Target
			{
				get
				{
                    return mInstance.Target;
				}
				set
				{
                    mInstance.Target = value;
				}
			}
	        
			
			/// <summary>
			/// BusinessTypes.
			/// </summary>
            public string BusinessTypes
			{
				get
				{
                    return mInstance.BusinessTypes;
				}
				set
				{
                    mInstance.BusinessTypes = value;
				}
			}
	        
		}
		#endregion

	}
}
