using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Faq.
	/// </summary>
	public class Faq : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Faq";


		/// <summary>
		/// Created once in the constructor. Fields always returns this same wrapper.
		/// </summary>
		private readonly FaqFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// FaqID.
		/// </summary>
		[DatabaseIDField]
		public int FaqID
		{
			get
			{
				// A missing or non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("FaqID"), 0);
			}
			set
			{
				SetValue("FaqID", value);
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
		/// Descritpion.
		/// </summary>
		[DatabaseField]
		public string Descritpion
		{
			get
			{
				// The key is spelled "Descritpion", and it must stay spelled as the column is.
				// Renaming the property is fine, but changing this string points it at a different
				// column.
				return ValidationHelper.GetString(GetValue("Descritpion"), @"");
			}
			set
			{
				SetValue("Descritpion", value);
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
		/// ReadingTime.
		/// </summary>
		[DatabaseField]
		public int ReadingTime
		{
			get
			{
				// A missing or non-numeric value reads as 0, so an unset reading time cannot be
				// told apart from a stored 0.
				return ValidationHelper.GetInteger(GetValue("ReadingTime"), 0);
			}
			set
			{
				SetValue("ReadingTime", value);
			}
		}


		/// <summary>
		/// ReleasedDate.
		/// </summary>
		[DatabaseField]
		public DateTime ReleasedDate
		{
			get
			{
				// An unset date reads as DateTimeHelper.ZERO_TIME, not null. Check against that
				// constant before sorting or formatting by date.
				return ValidationHelper.GetDateTime(GetValue("ReleasedDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ReleasedDate", value);
			}
		}


		/// <summary>
		/// TeaserText.
		/// </summary>
		[DatabaseField]
		public string TeaserText
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TeaserText"), @"");
			}
			set
			{
				SetValue("TeaserText", value);
			}
		}


		/// <summary>
		/// TeaserImage.
		/// </summary>
		[DatabaseField]
		public Guid TeaserImage
		{
			get
			{
				// An unset teaser image reads as Guid.Empty. Fields.TeaserImage resolves this Guid
				// to an attachment.
				return ValidationHelper.GetGuid(GetValue("TeaserImage"), Guid.Empty);
			}
			set
			{
				SetValue("TeaserImage", value);
			}
		}


		/// <summary>
		/// BackLinkTitle.
		/// </summary>
		[DatabaseField]
		public string BackLinkTitle
		{
			get
			{
				// An unset back-link title reads as an empty string.
				return ValidationHelper.GetString(GetValue("BackLinkTitle"), @"");
			}
			set
			{
				SetValue("BackLinkTitle", value);
			}
		}


		/// <summary>
		/// BackLinkUrl.
		/// </summary>
		[DatabaseField]
		public string BackLinkUrl
		{
			get
			{
				// An unset back-link URL reads as an empty string.
				return ValidationHelper.GetString(GetValue("BackLinkUrl"), @"");
			}
			set
			{
				SetValue("BackLinkUrl", value);
			}
		}


		/// <summary>
		/// RelatedFaqs.
		/// </summary>
		[DatabaseField]
		public Guid RelatedFaqs
		{
			get
			{
				// A single Guid, not a list. Unset reads as Guid.Empty. Fields exposes it as a raw
				// Guid too, not as an attachment.
				return ValidationHelper.GetGuid(GetValue("RelatedFaqs"), Guid.Empty);
			}
			set
			{
				SetValue("RelatedFaqs", value);
			}
		}


		/// <summary>
		/// RelatedFaqsLinkTitle.
		/// </summary>
		[DatabaseField]
		public string RelatedFaqsLinkTitle
		{
			get
			{
				// An unset link title reads as an empty string.
				return ValidationHelper.GetString(GetValue("RelatedFaqsLinkTitle"), @"");
			}
			set
			{
				SetValue("RelatedFaqsLinkTitle", value);
			}
		}


		/// <summary>
		/// RelatedFaqsLinkUrl.
		/// </summary>
		[DatabaseField]
		public string RelatedFaqsLinkUrl
		{
			get
			{
				// An unset link URL reads as an empty string.
				return ValidationHelper.GetString(GetValue("RelatedFaqsLinkUrl"), @"");
			}
			set
			{
				SetValue("RelatedFaqsLinkUrl", value);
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
				// A missing or unparseable value reads as false.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// Document alias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				// An unset alias reads as an empty string.
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// URL path.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				// The property name ends in 1, but the stored key is "DocumentUrlPath". Fields
				// exposes it without the suffix.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}


		/// <summary>
		/// Page title.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// Stored under "DocumentPageTitle". The property name differs from the key, so
				// renaming one does not rename the other.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// Page description.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				// Stored under "DocumentPageDescription". Fields exposes it as
				// DocumentPageDescription.
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public FaqFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Faq"/> class.
		/// </summary>
		public Faq() : base(CLASS_NAME)
		{
            // Binds the wrapper after the base constructor has tied the node to Dorbebex.Faq.
            mFields = new FaqFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class FaqFields : AbstractHierarchicalObject<FaqFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly Faq mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="FaqFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public FaqFields(Faq instance)
			{
				// Holds a reference, not a copy. Fields and the outer properties read and write
				// the same values.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of FaqID field.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FaqID;
                }
                set
                {
                    mInstance.FaqID = value;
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
            /// Gets or sets the value of Descritpion field.
            /// </summary>
            public string Descritpion
            {
                get
                {
                    // Exposed under the same spelling as the outer property, so renaming one
                    // leaves the other unchanged.
                    return mInstance.Descritpion;
                }
                set
                {
                    mInstance.Descritpion = value;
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
		    
            /// <summary>
            /// Gets or sets the value of ReadingTime field.
            /// </summary>
            public int ReadingTime
            {
                get
                {
                    return mInstance.ReadingTime;
                }
                set
                {
                    mInstance.ReadingTime = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of ReleasedDate field.
            /// </summary>
            public DateTime ReleasedDate
            {
                get
                {
                    // Passes ZERO_TIME through unchanged when the date is unset.
                    return mInstance.ReleasedDate;
                }
                set
                {
                    mInstance.ReleasedDate = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of TeaserText field.
            /// </summary>
            public string TeaserText
            {
                get
                {
                    return mInstance.TeaserText;
                }
                set
                {
                    mInstance.TeaserText = value;
                }
            }
		    
            /// <summary>
            /// Gets the value of TeaserImage field.
            /// </summary>
            public DocumentAttachment TeaserImage
            {
                get
                {
                    // Read-only: it resolves the stored value by the field name "TeaserImage".
                    // Change the image through the outer Guid property.
                    return mInstance.GetFieldDocumentAttachment("TeaserImage");
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of BackLinkTitle field.
            /// </summary>
            public string BackLinkTitle
            {
                get
                {
                    return mInstance.BackLinkTitle;
                }
                set
                {
                    mInstance.BackLinkTitle = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of BackLinkUrl field.
            /// </summary>
            public string BackLinkUrl
            {
                get
                {
                    return mInstance.BackLinkUrl;
                }
                set
                {
                    mInstance.BackLinkUrl = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of RelatedFaqs field.
            /// </summary>
            public Guid RelatedFaqs
            {
                get
                {
                    // Returns the raw Guid, Guid.Empty when unset. Unlike TeaserImage, it is not
                    // resolved to an attachment.
                    return mInstance.RelatedFaqs;
                }
                set
                {
                    mInstance.RelatedFaqs = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of RelatedFaqsLinkTitle field.
            /// </summary>
            public string RelatedFaqsLinkTitle
            {
                get
                {
                    return mInstance.RelatedFaqsLinkTitle;
                }
                set
                {
                    mInstance.RelatedFaqsLinkTitle = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of RelatedFaqsLinkUrl field.
            /// </summary>
            public string RelatedFaqsLinkUrl
            {
                get
                {
                    return mInstance.RelatedFaqsLinkUrl;
                }
                set
                {
                    mInstance.RelatedFaqsLinkUrl = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of UseCustomUrlPath field.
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
            /// Gets or sets the value of Document alias field.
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
            /// Gets or sets the value of URL path field.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // The public name here drops the 1 suffix but reads the same "DocumentUrlPath"
                    // value as the outer DocumentUrlPath1.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Page title field.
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
            /// Gets or sets the value of Page description field.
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
		    #endregion
        }
	}
}
