/*
 * Gives typed access to the columns of one BizForm.DorbebexNewsletterForm record, and the assembly
 * attribute registers this type for that form class. Each getter converts the raw value from
 * GetValue with ValidationHelper and a default, and each setter hands its value straight to
 * SetValue. A nested Fields wrapper created in the constructor forwards each property to the
 * owning item. The two consent flags differ: IsAgreed reads as false when no value is stored,
 * while IsMarketingAgreed reads as true.
 */
using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.OnlineForms;
using CMS.Helpers;
using CMS.Base;
using CMS.OnlineForms.Types;

[assembly: RegisterBizFormItem(DorbebexNewsletterFormItem.CLASS_NAME, typeof(DorbebexNewsletterFormItem))]

namespace CMS.OnlineForms.Types
{
	/// <summary>
	/// Represents a business object .
	/// </summary>
	public class DorbebexNewsletterFormItem : BizFormItem
	{
        /// <summary>
        /// Form class name used both by the base constructor and by the registration attribute, so
        /// both refer to the same form class through one string.
        /// </summary>
        public const string CLASS_NAME = "BizForm.DorbebexNewsletterForm";
        /// <summary>
        /// Single wrapper instance, assigned in the constructor and readonly afterwards.
        /// </summary>
        private readonly DorbebexNewsletterFormItemFields mFields;
        #region "Properties"

        /// <summary>
        /// Gets or sets the Email value.
        /// </summary>
        [DatabaseField]
        public string Email
        {
            get
            {
                // A null value reads as an empty string; Language and Url follow the same pattern.
                return ValidationHelper.GetString(GetValue("Email"), "");
            }
            set
            {
                // Stored as given, with no trimming or format check in this class.
                SetValue("Email", value);
            }
        }


        /// <summary>
        /// Gets or sets the Language value.
        /// </summary>
        [DatabaseField]
        public string Language
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Language"), "");
            }
            set
            {
                SetValue("Language", value);
            }
        }


        /// <summary>
        /// Gets or sets the Url value.
        /// </summary>
        [DatabaseField]
        public string Url
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Url"), "");
            }
            set
            {
                SetValue("Url", value);
            }
        }


        /// <summary>
        /// Gets or sets the IsAgreed value.
        /// </summary>
        [DatabaseField]
        public bool IsAgreed
        {
            get
            {
                // A stored null reads as false.
                return ValidationHelper.GetBoolean(GetValue("IsAgreed"), false);
            }
            set
            {
                SetValue("IsAgreed", value);
            }
        }


        /// <summary>
        /// Gets or sets the Agreement value.
        /// </summary>
        [DatabaseField]
        public Guid Agreement
        {
            get
            {
                // A null or unconvertible value reads as Guid.Empty.
                return ValidationHelper.GetGuid(GetValue("Agreement"), Guid.Empty);
            }
            set
            {
                SetValue("Agreement", value);
            }
        }


        /// <summary>
        /// Gets or sets the IsMarketingAgreed value.
        /// </summary>
        [DatabaseField]
        public bool IsMarketingAgreed
        {
            get
            {
                // Here a stored null reads as true, the opposite default to IsAgreed above. A row
                // that never had this column set therefore reports true, and changing this default
                // changes the answer for every such row.
                return ValidationHelper.GetBoolean(GetValue("IsMarketingAgreed"), true);
            }
            set
            {
                // Writing false stores an explicit value, which then takes precedence over the
                // true default on later reads.
                SetValue("IsMarketingAgreed", value);
            }
        }


        /// <summary>
        /// Gets or sets the MarketingAgreement value.
        /// </summary>
        [DatabaseField]
        public Guid MarketingAgreement
        {
            get
            {
                // Guid.Empty when nothing is stored; nothing in this class ties this value to
                // IsMarketingAgreed.
                return ValidationHelper.GetGuid(GetValue("MarketingAgreement"), Guid.Empty);
            }
            set
            {
                SetValue("MarketingAgreement", value);
            }
        }
        /// <summary>
        /// All fields.
        /// </summary>
        [RegisterProperty]
        public DorbebexNewsletterFormItemFields Fields
        {
            get
            {
                // Returns the same readonly wrapper on every call.
                return mFields;
            }
        }
        /// <summary>
        /// All fields.
        /// </summary>
        [RegisterAllProperties]
        public class DorbebexNewsletterFormItemFields : AbstractHierarchicalObject<DorbebexNewsletterFormItemFields>
        {
            /// <summary>
            /// Parent object.
            /// </summary>
            private readonly DorbebexNewsletterFormItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="DorbebexNewsletterFormItemFields" /> class.
            /// </summary>
            /// <param name="instance">Parent object</param>
            public DorbebexNewsletterFormItemFields(DorbebexNewsletterFormItem instance)
            {
                // Holds a reference to the parent, not a copy, so every property below acts on the
                // parent's current values.
                mInstance = instance;
            }
            /// <summary>
            /// Email.
            /// </summary>
            public string Email
            {
                get
                {
                    return mInstance.Email;
                }
                set
                {
                    mInstance.Email = value;
                }
            }

            /// <summary>
            /// Language.
            /// </summary>
            public string Language
            {
                get
                {
                    return mInstance.Language;
                }
                set
                {
                    mInstance.Language = value;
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
            /// IsAgreed.
            /// </summary>
            public bool IsAgreed
            {
                get
                {
                    return mInstance.IsAgreed;
                }
                set
                {
                    mInstance.IsAgreed = value;
                }
            }

            /// <summary>
            /// Agreement.
            /// </summary>
            public Guid Agreement
            {
                get
                {
                    return mInstance.Agreement;
                }
                set
                {
                    mInstance.Agreement = value;
                }
            }

            /// <summary>
            /// IsMarketingAgreed.
            /// </summary>
            public bool IsMarketingAgreed
            {
                get
                {
                    // Forwards to the item, so a stored null also reads as true through Fields.
                    return mInstance.IsMarketingAgreed;
                }
                set
                {
                    mInstance.IsMarketingAgreed = value;
                }
            }

            /// <summary>
            /// MarketingAgreement.
            /// </summary>
            public Guid MarketingAgreement
            {
                get
                {
                    return mInstance.MarketingAgreement;
                }
                set
                {
                    mInstance.MarketingAgreement = value;
                }
            }
        }
        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor
        /// </summary>
        public DorbebexNewsletterFormItem()
            : base(CLASS_NAME)
        {
            // Runs after base(CLASS_NAME) has bound the item to its form class. The wrapper built
            // here is what Fields returns from then on.
            mFields = new DorbebexNewsletterFormItemFields(this);
        }

        #endregion
    }
}
