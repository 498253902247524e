using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.OnlineForms;
using CMS.OnlineForms.Types;

[assembly: RegisterObjectType(typeof(BakerySolutionsContactFormItem), BakerySolutionsContactFormItem.CLASS_NAME)]

namespace CMS.OnlineForms.Types
{
    /// <summary>
    /// Data container class for <see cref="BakerySolutionsContactFormItem"/>.
    /// </summary>
	public partial class BakerySolutionsContactFormItem : BizFormItem
    {
        private readonly BakerySolutionsContactFormItemFields mFields;

        #region "Properties"

        /// <summary>
        /// Binding <see cref="FirstName"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string FirstName
        {
            get => ValidationHelper.GetString(GetValue(nameof(FirstName)), "");
            set => SetValue(nameof(FirstName), value);
        }


        /// <summary>
        /// Binding <see cref="LastName"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string LastName
        {
            get => ValidationHelper.GetString(GetValue(nameof(LastName)), "");
            set => SetValue(nameof(LastName), value);
        }


        /// <summary>
        /// Binding <see cref="Company"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Company
        {
            get => ValidationHelper.GetString(GetValue(nameof(Company)), "");
            set => SetValue(nameof(Company), value);
        }


        /// <summary>
        /// Binding <see cref="Country"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Country
        {
            get => ValidationHelper.GetString(GetValue(nameof(Country)), "");
            set => SetValue(nameof(Country), value);
        }


        /// <summary>
        /// Binding <see cref="ZipCode"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string ZipCode
        {
            get => ValidationHelper.GetString(GetValue(nameof(ZipCode)), "");
            set => SetValue(nameof(ZipCode), value);
        }


        /// <summary>
        /// Binding <see cref="Email"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Email
        {
            get => ValidationHelper.GetString(GetValue(nameof(Email)), "");
            set => SetValue(nameof(Email), value);
        }


        /// <summary>
        /// Binding <see cref="Phone"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Phone
        {
            get => ValidationHelper.GetString(GetValue(nameof(Phone)), "");
            set => SetValue(nameof(Phone), value);
        }


        /// <summary>
        /// Binding <see cref="Message"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Message
        {
            get => ValidationHelper.GetString(GetValue(nameof(Message)), "");
            set => SetValue(nameof(Message), value);
        }


        /// <summary>
        /// Binding <see cref="GdprAgreement"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public Guid GdprAgreement
        {
            get => ValidationHelper.GetGuid(GetValue(nameof(GdprAgreement)), Guid.Empty);
            set => SetValue(nameof(GdprAgreement), value);
        }


        /// <summary>
        /// Binding <see cref="NewsletterAgreement"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public Guid NewsletterAgreement
        {
            get => ValidationHelper.GetGuid(GetValue(nameof(NewsletterAgreement)), Guid.Empty);
            set => SetValue(nameof(NewsletterAgreement), value);
        }


        /// <summary>
        /// Binding <see cref="RecipientEmails"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string RecipientEmails
        {
            get => ValidationHelper.GetString(GetValue(nameof(RecipientEmails)), "");
            set => SetValue(nameof(RecipientEmails), value);
        }


        /// <summary>
        /// Binding <see cref="Culture"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Culture
        {
            get => ValidationHelper.GetString(GetValue(nameof(Culture)), "");
            set => SetValue(nameof(Culture), value);
        }


        /// <summary>
        /// Binding <see cref="SapSegmentL1"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string SapSegmentL1
        {
            get => ValidationHelper.GetString(GetValue(nameof(SapSegmentL1)), "");
            set => SetValue(nameof(SapSegmentL1), value);
        }


        /// <summary>
        /// Binding <see cref="SapSegmentL2"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string SapSegmentL2
        {
            get => ValidationHelper.GetString(GetValue(nameof(SapSegmentL2)), "");
            set => SetValue(nameof(SapSegmentL2), value);
        }


        /// <summary>
        /// Binding <see cref="CampaignID"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string CampaignID
        {
            get => ValidationHelper.GetString(GetValue(nameof(CampaignID)), "0000000123");
            set => SetValue(nameof(CampaignID), value);
        }


        /// <summary>
        /// Provides access to field names and values of current <see cref="BakerySolutionsContactFormItem"/>.
        /// </summary>
        [RegisterProperty]
        public BakerySolutionsContactFormItemFields Fields => mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="BakerySolutionsContactFormItem"/> class.
        /// </summary>
        public BakerySolutionsContactFormItem() : base(CLASS_NAME, null)
        {
            mFields = new BakerySolutionsContactFormItemFields(this);
        }

        /// <summary>
        /// Provides strongly-typed access to field names and values of <see cref="BakerySolutionsContactFormItem"/>.
        /// </summary>
        [RegisterAllProperties]
        public class BakerySolutionsContactFormItemFields : AbstractHierarchicalObject<BakerySolutionsContactFormItemFields>
        {
            private readonly BakerySolutionsContactFormItem mInstance;

            /// <summary>
            /// Initializes a new instance of the <see cref="BakerySolutionsContactFormItemFields"/> class.
            /// </summary>
            /// <param name="instance">Source instance where the fields are taken from.</param>
            public BakerySolutionsContactFormItemFields(BakerySolutionsContactFormItem instance)
            {
                mInstance = instance;
            }

            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.FirstName"/> property.
            /// </summary>

            public string FirstName
            {
                get => mInstance.FirstName;
                set => mInstance.FirstName = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.LastName"/> property.
            /// </summary>

            public string LastName
            {
                get => mInstance.LastName;
                set => mInstance.LastName = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Company"/> property.
            /// </summary>

            public string Company
            {
                get => mInstance.Company;
                set => mInstance.Company = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Country"/> property.
            /// </summary>

            public string Country
            {
                get => mInstance.Country;
                set => mInstance.Country = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.ZipCode"/> property.
            /// </summary>

            public string ZipCode
            {
                get => mInstance.ZipCode;
                set => mInstance.ZipCode = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Email"/> property.
            /// </summary>

            public string Email
            {
                get => mInstance.Email;
                set => mInstance.Email = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Phone"/> property.
            /// </summary>

            public string Phone
            {
                get => mInstance.Phone;
                set => mInstance.Phone = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Message"/> property.
            /// </summary>

            public string Message
            {
                get => mInstance.Message;
                set => mInstance.Message = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.GdprAgreement"/> property.
            /// </summary>

            public Guid GdprAgreement
            {
                get => mInstance.GdprAgreement;
                set => mInstance.GdprAgreement = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.NewsletterAgreement"/> property.
            /// </summary>

            public Guid NewsletterAgreement
            {
                get => mInstance.NewsletterAgreement;
                set => mInstance.NewsletterAgreement = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.RecipientEmails"/> property.
            /// </summary>

            public string RecipientEmails
            {
                get => mInstance.RecipientEmails;
                set => mInstance.RecipientEmails = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.Culture"/> property.
            /// </summary>

            public string Culture
            {
                get => mInstance.Culture;
                set => mInstance.Culture = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.SapSegmentL1"/> property.
            /// </summary>

            public string SapSegmentL1
            {
                get => mInstance.SapSegmentL1;
                set => mInstance.SapSegmentL1 = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.SapSegmentL2"/> property.
            /// </summary>

            public string SapSegmentL2
            {
                get => mInstance.SapSegmentL2;
                set => mInstance.SapSegmentL2 = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="BakerySolutionsContactFormItem.CampaignID"/> property.
            /// </summary>

            public string CampaignID
            {
                get => mInstance.CampaignID;
                set => mInstance.CampaignID = value;
            }
        }
        #endregion
    }
}
