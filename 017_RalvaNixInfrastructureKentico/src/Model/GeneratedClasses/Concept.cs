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

[assembly: RegisterDocumentType(Concept.CLASS_NAME, typeof(Concept))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
	/// <summary>
	/// Represents a content item of type BakerySolutions.Concept.
	/// </summary>
	public class Concept : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.Concept";


		/// <summary>
		/// The instance of the class that provides extended API for working with Concept fields.
		/// </summary>
		private readonly ConceptFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// ConceptID.
		/// </summary>
		[DatabaseIDField]
		public int ConceptID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("ConceptID"), 0);
			}
			set
			{
				SetValue("ConceptID", value);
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
		/// ContentCulture.
		/// </summary>
		[DatabaseField]
		public string ContentCulture
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
			}
			set
			{
				SetValue("ContentCulture", value);
			}
		}


		/// <summary>
		/// Concept.
		/// </summary>
		[DatabaseField]
		public int Concept1
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("Concept"), 0);
			}
			set
			{
				SetValue("Concept", value);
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
		/// DocumentPageTitle.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DocumentPageDescription.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// Noindex.
		/// </summary>
		[DatabaseField]
		public bool Noindex
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Noindex"), false);
			}
			set
			{
				SetValue("Noindex", value);
			}
		}


		/// <summary>
		/// Nofollow.
		/// </summary>
		[DatabaseField]
		public bool Nofollow
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("Nofollow"), false);
			}
			set
			{
				SetValue("Nofollow", value);
			}
		}


		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// DocumentAlias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// DocumentUrlPath.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Provides access to the group of helper methods for working with the Concept fields.
		/// </summary>
		[RegisterProperty]
		public ConceptFields Fields
		{
			get
			{
				return mFields;
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="Concept"/> class.
		/// </summary>
		public Concept() : base(CLASS_NAME)
		{
			mFields = new ConceptFields(this);
		}


		/// <summary>
		/// Provides access to the named fields.
		/// </summary>
		[RegisterAllProperties]
		public class ConceptFields : AbstractHierarchicalObject<ConceptFields>
		{
			/// <summary>
			/// The source instance.
			/// </summary>
			private readonly Concept mInstance;


			/// <summary>
			/// Initializes a new instance of the <see cref="ConceptFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance.</param>
			public ConceptFields(Concept instance)
			{
				mInstance = instance;
			}
			
			
			/// <summary>
			/// ConceptID.
			/// </summary>
            public int ID
			{
				get
				{
                    return mInstance.ConceptID;
				}
				set
				{
                    mInstance.ConceptID = value;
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
			/// ContentCulture.
			/// </summary>
            public string ContentCulture
			{
				get
				{
                    return mInstance.ContentCulture;
				}
				set
				{
                    mInstance.ContentCulture = value;
				}
			}
	        
			
			/// <summary>
			/// Concept.
			/// </summary>
            public int Concept
			{
				get
				{
                    return mInstance.Concept1;
				}
				set
				{
                    mInstance.Concept1 = value;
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
	        
			
			/// <summary>
			/// DocumentPageTitle.
			/// </summary>
            public string DocumentPageTitle
			{
				get
				{
                    return mInstance.DocumentPageTitle1;
				}
				set
				{
                    mInstance.DocumentPageTitle1 = value;
				}
			}
	        
			
			/// <summary>
			/// DocumentPageDescription.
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
			/// Noindex.
			/// </summary>
            public bool Noindex
			{
				get
				{
                    return mInstance.Noindex;
				}
				set
				{
                    mInstance.Noindex = value;
				}
			}
	        
			
			/// <summary>
			/// Nofollow.
			/// </summary>
            public bool Nofollow
			{
				get
				{
                    return mInstance.Nofollow;
				}
				set
				{
                    mInstance.Nofollow = value;
				}
			}
	        
			
			/// <summary>
			/// UseCustomUrlPath.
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
			/// DocumentAlias.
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
			/// DocumentUrlPath.
			/// </summary>
            public string DocumentUrlPath
			{
				get
				{
                    return mInstance.DocumentUrlPath1;
				}
				set
				{
                    mInstance.DocumentUrlPath1 = value;
				}
			}
	        
		}
		#endregion

	}
}
