/*
 * Maps one submission of the bizform.DorbebexFranchiseForm online form to typed C# properties, and
 * the assembly-level RegisterBizFormItem attribute ties that form class name to this type so
 * Kentico creates it for records of that form. Each property reads its column through GetValue and
 * converts it with a ValidationHelper call that has a fixed default. Each setter writes the value
 * back unchanged through SetValue on the same underlying record. A nested Fields object, built
 * once in the constructor, holds a reference to the item and forwards every property to it. Reads
 * and writes through Fields and through the item therefore act on the same data.
 */
using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.OnlineForms;
using CMS.Helpers;
using CMS.Base;
using CMS.OnlineForms.Types;

[assembly: RegisterBizFormItem(DorbebexFranchiseFormItem.CLASS_NAME, typeof(DorbebexFranchiseFormItem))]

namespace CMS.OnlineForms.Types
{
	/// <summary>
	/// Represents a business object .
	/// </summary>
	public class DorbebexFranchiseFormItem : BizFormItem
	{
        /// <summary>
        /// Form class name passed both to the base constructor and to the assembly registration, so
        /// the item and its registration refer to one form definition. Every column name used in
        /// GetValue and SetValue below is looked up in that form's fields.
        /// </summary>
        public const string CLASS_NAME = "bizform.DorbebexFranchiseForm";
        /// <summary>
        /// Assigned once in the constructor and readonly afterwards; it wraps this item instead of
        /// copying its values.
        /// </summary>
        private readonly DorbebexFranchiseFormItemFields mFields;

        #region "Properties"

        /// <summary>
        /// Gets or sets the FirstName value.
        /// </summary>
        [DatabaseField]
        public string FirstName
        {
            get
            {
                // A null column value comes back as an empty string, so this getter does not hand
                // callers null. LastName, Email, Subject, Description, Recipient, Language and Url
                // read with the same empty-string default.
                return ValidationHelper.GetString(GetValue("FirstName"), "");
            }
            set
            {
                // The value is stored exactly as given; nothing here trims it, checks its length
                // or rejects an empty string.
                SetValue("FirstName", value);
            }
        }


        /// <summary>
        /// Gets or sets the LastName value.
        /// </summary>
        [DatabaseField]
        public string LastName
        {
            get
            {
                return ValidationHelper.GetString(GetValue("LastName"), "");
            }
            set
            {
                SetValue("LastName", value);
            }
        }


        /// <summary>
        /// Gets or sets the Email value.
        /// </summary>
        [DatabaseField]
        public string Email
        {
            get
            {
                // Read with the same empty-string default; nothing in this class checks that the
                // stored text has the form of an e-mail address.
                return ValidationHelper.GetString(GetValue("Email"), "");
            }
            set
            {
                SetValue("Email", value);
            }
        }


        /// <summary>
        /// Gets or sets the Birthday value.
        /// </summary>
        [DatabaseField]
        public DateTime Birthday
        {
            get
            {
                // A null or unconvertible value reads as DateTimeHelper.ZERO_TIME instead of
                // throwing. A DateTime cannot be null, so callers detect an empty Birthday by
                // comparing against that constant.
                return ValidationHelper.GetDateTime(GetValue("Birthday"), DateTimeHelper.ZERO_TIME);
            }
            set
            {
                SetValue("Birthday", value);
            }
        }


        /// <summary>
        /// Gets or sets the Subject value.
        /// </summary>
        [DatabaseField]
        public string Subject
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Subject"), "");
            }
            set
            {
                SetValue("Subject", value);
            }
        }


        /// <summary>
        /// Gets or sets the Description value.
        /// </summary>
        [DatabaseField]
        public string Description
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Description"), "");
            }
            set
            {
                SetValue("Description", value);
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
                // Null reads as false, so a record where this column was never set looks the same
                // as one where it was explicitly set to false.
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
                // A null or unconvertible value reads as Guid.Empty. IsAgreed and Agreement are
                // separate columns, and nothing in this class keeps one consistent with the other.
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
                // Defaults to false like IsAgreed. It pairs with MarketingAgreement the way
                // IsAgreed pairs with Agreement, again with no link enforced here.
                return ValidationHelper.GetBoolean(GetValue("IsMarketingAgreed"), false);
            }
            set
            {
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
                return ValidationHelper.GetGuid(GetValue("MarketingAgreement"), Guid.Empty);
            }
            set
            {
                SetValue("MarketingAgreement", value);
            }
        }


        /// <summary>
        /// Gets or sets the Recipient value.
        /// </summary>
        [DatabaseField]
        public string Recipient
        {
            get
            {
                // Read as one string with an empty-string default; this class does no parsing or
                // address checking on it.
                return ValidationHelper.GetString(GetValue("Recipient"), "");
            }
            set
            {
                SetValue("Recipient", value);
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
        /// All fields.
        /// </summary>
        [RegisterProperty]
        public DorbebexFranchiseFormItemFields Fields
        {
            get
            {
                // Returns the readonly wrapper created in the constructor, so every call yields
                // the same object for the life of the item.
                return mFields;
            }
        }
        /// <summary>
        /// All fields.
        /// </summary>
        [RegisterAllProperties]
        public class DorbebexFranchiseFormItemFields : AbstractHierarchicalObject<DorbebexFranchiseFormItemFields>
        {
            /// <summary>
            /// Parent object.
            /// </summary>
            private readonly DorbebexFranchiseFormItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="DorbebexFranchiseFormItemFields" /> class.
            /// </summary>
            /// <param name="instance">Parent object</param>
            public DorbebexFranchiseFormItemFields(DorbebexFranchiseFormItem instance)
            {
                // Keeps only a reference to the parent item. Each property below reads and writes
                // through that reference, so there is no separate copy that could fall out of
                // date.
                mInstance = instance;
            }
            /// <summary>
            /// FirstName.
            /// </summary>
            public string FirstName
            {
                get
                {
                    // Calls the item's own property, so the empty-string default and any later
                    // change to the item's getter apply here as well.
                    return mInstance.FirstName;
                }
                set
                {
                    mInstance.FirstName = value;
                }
            }

            /// <summary>
            /// LastName.
            /// </summary>
            public string LastName
            {
                get
                {
                    return mInstance.LastName;
                }
                set
                {
                    mInstance.LastName = value;
                }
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
            /// Birthday.
            /// </summary>
            public DateTime Birthday
            {
                get
                {
                    // Forwards the item's Birthday, so callers of Fields also see
                    // DateTimeHelper.ZERO_TIME when no date is stored.
                    return mInstance.Birthday;
                }
                set
                {
                    mInstance.Birthday = value;
                }
            }

            /// <summary>
            /// Subject.
            /// </summary>
            public string Subject
            {
                get
                {
                    return mInstance.Subject;
                }
                set
                {
                    mInstance.Subject = value;
                }
            }

            /// <summary>
            /// Description.
            /// </summary>
            public string Description
            {
                get
                {
                    return mInstance.Description;
                }
                set
                {
                    mInstance.Description = value;
                }
            }

            /// <summary>
            /// IsAgreed.
            /// </summary>
            public bool IsAgreed
            {
                get
                {
                    // Uses the item's getter, so a null column reads as false here too.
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

            /// <summary>
            /// Recipient.
            /// </summary>
            public string Recipient
            {
                get
                {
                    return mInstance.Recipient;
                }
                set
                {
                    mInstance.Recipient = value;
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
        }
        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor
        /// </summary>
        public DorbebexFranchiseFormItem()
            : base(CLASS_NAME)
        {
            // Runs after the base constructor has bound the item to CLASS_NAME. Passing this lets
            // the wrapper forward to the item's properties, and the same wrapper is what Fields
            // returns from then on.
            mFields = new DorbebexFranchiseFormItemFields(this);
        }

        #endregion
    }
}
