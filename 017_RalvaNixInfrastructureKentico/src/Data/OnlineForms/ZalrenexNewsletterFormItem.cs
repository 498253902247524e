/*
 * Binds records of the bizform.ZalrenexNewsletterForm online form to this typed item, and the
 * assembly attribute registers it for that form class. It exposes five columns: Email, Language,
 * RecipientEmails and the IsAgreed/Agreement consent pair. Each column is read through
 * ValidationHelper with a default and written unchanged through SetValue. A nested Fields wrapper,
 * built once in the constructor, forwards every property to the owning item, so both paths act on
 * the same record.
 */
using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.OnlineForms;
using CMS.Helpers;
using CMS.Base;
using CMS.OnlineForms.Types;

[assembly: RegisterBizFormItem(ZalrenexNewsletterFormItem.CLASS_NAME, typeof(ZalrenexNewsletterFormItem))]

namespace CMS.OnlineForms.Types
{
	/// <summary>
	/// Represents a business object .
	/// </summary>
	public class ZalrenexNewsletterFormItem : BizFormItem
	{
        /// <summary>
        /// Form class name shared by the base constructor and the registration attribute; the
        /// column names used below are looked up in that form.
        /// </summary>
        public const string CLASS_NAME = "bizform.ZalrenexNewsletterForm";
        /// <summary>
        /// Readonly wrapper created once in the constructor.
        /// </summary>
        private readonly ZalrenexNewsletterFormItemFields mFields;
        #region "Properties"

        /// <summary>
        /// Gets or sets the Email value.
        /// </summary>
        [DatabaseField]
        public string Email
        {
            get
            {
                // A null value reads as an empty string; Language uses the same default.
                return ValidationHelper.GetString(GetValue("Email"), "");
            }
            set
            {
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
        /// Gets or sets the RecipientEmails value.
        /// </summary>
        [DatabaseField]
        public string RecipientEmails
        {
            get
            {
                // Read as one string with an empty-string default; this class does no splitting or
                // address checking on it.
                return ValidationHelper.GetString(GetValue("RecipientEmails"), "");
            }
            set
            {
                // Written exactly as passed; any separators inside the text are stored unchanged.
                SetValue("RecipientEmails", value);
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
                // A null or unconvertible value reads as Guid.Empty, and nothing here keeps it
                // consistent with IsAgreed.
                return ValidationHelper.GetGuid(GetValue("Agreement"), Guid.Empty);
            }
            set
            {
                SetValue("Agreement", value);
            }
        }
        /// <summary>
        /// All fields.
        /// </summary>
        [RegisterProperty]
        public ZalrenexNewsletterFormItemFields Fields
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
        public class ZalrenexNewsletterFormItemFields : AbstractHierarchicalObject<ZalrenexNewsletterFormItemFields>
        {
            /// <summary>
            /// Parent object.
            /// </summary>
            private readonly ZalrenexNewsletterFormItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="ZalrenexNewsletterFormItemFields" /> class.
            /// </summary>
            /// <param name="instance">Parent object</param>
            public ZalrenexNewsletterFormItemFields(ZalrenexNewsletterFormItem instance)
            {
                // Keeps a reference to the parent item only, so reads through Fields reflect the
                // item's current values.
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
            /// RecipientEmails.
            /// </summary>
            public string RecipientEmails
            {
                get
                {
                    // Forwards to the item, so the empty-string default applies through Fields as
                    // well.
                    return mInstance.RecipientEmails;
                }
                set
                {
                    mInstance.RecipientEmails = value;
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
        }
        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor
        /// </summary>
        public ZalrenexNewsletterFormItem()
            : base(CLASS_NAME)
        {
            // Runs after base(CLASS_NAME) has bound the item to its form class; the wrapper built
            // here is what Fields returns from then on.
            mFields = new ZalrenexNewsletterFormItemFields(this);
        }

        #endregion
    }
}
