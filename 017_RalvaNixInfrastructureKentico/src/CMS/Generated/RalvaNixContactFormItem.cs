using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.OnlineForms;
using CMS.OnlineForms.Types;

[assembly: RegisterObjectType(typeof(RalvaNixContactFormItem), RalvaNixContactFormItem.CLASS_NAME)]

namespace CMS.OnlineForms.Types
{
    /// <summary>
    /// Data container class for <see cref="RalvaNixContactFormItem"/>.
    /// </summary>
	public partial class RalvaNixContactFormItem : BizFormItem
    {
        private readonly RalvaNixContactFormItemFields mFields;

        #region "Properties"

        /// <summary>
        /// Binding <see cref="FullName"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string FullName
        {
            get => ValidationHelper.GetString(GetValue(nameof(FullName)), "");
            set => SetValue(nameof(FullName), value);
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
        /// Binding <see cref="CompanyType"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string CompanyType
        {
            get => ValidationHelper.GetString(GetValue(nameof(CompanyType)), "");
            set => SetValue(nameof(CompanyType), value);
        }


        /// <summary>
        /// Binding <see cref="VatID"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string VatID
        {
            get => ValidationHelper.GetString(GetValue(nameof(VatID)), "");
            set => SetValue(nameof(VatID), value);
        }


        /// <summary>
        /// Binding <see cref="Address"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Address
        {
            get => ValidationHelper.GetString(GetValue(nameof(Address)), "");
            set => SetValue(nameof(Address), value);
        }


        /// <summary>
        /// Binding <see cref="PostalCode"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string PostalCode
        {
            get => ValidationHelper.GetString(GetValue(nameof(PostalCode)), "");
            set => SetValue(nameof(PostalCode), value);
        }


        /// <summary>
        /// Binding <see cref="City"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string City
        {
            get => ValidationHelper.GetString(GetValue(nameof(City)), "");
            set => SetValue(nameof(City), value);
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
        /// Binding <see cref="Phone"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Phone
        {
            get => ValidationHelper.GetString(GetValue(nameof(Phone)), "");
            set => SetValue(nameof(Phone), value);
        }


        /// <summary>
        /// Binding <see cref="Fax"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Fax
        {
            get => ValidationHelper.GetString(GetValue(nameof(Fax)), "");
            set => SetValue(nameof(Fax), value);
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
        /// Binding <see cref="Subject"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Subject
        {
            get => ValidationHelper.GetString(GetValue(nameof(Subject)), "");
            set => SetValue(nameof(Subject), value);
        }


        /// <summary>
        /// Binding <see cref="Question"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public string Question
        {
            get => ValidationHelper.GetString(GetValue(nameof(Question)), "");
            set => SetValue(nameof(Question), value);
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
        /// Binding <see cref="ProductInspirationNewsletterAgreement"/> to the Onlineform's field.
        /// </summary>
        [DatabaseField]
        public Guid ProductInspirationNewsletterAgreement
        {
            get => ValidationHelper.GetGuid(GetValue(nameof(ProductInspirationNewsletterAgreement)), Guid.Empty);
            set => SetValue(nameof(ProductInspirationNewsletterAgreement), value);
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
        /// Provides access to field names and values of current <see cref="RalvaNixContactFormItem"/>.
        /// </summary>
        [RegisterProperty]
        public RalvaNixContactFormItemFields Fields => mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="RalvaNixContactFormItem"/> class.
        /// </summary>
        public RalvaNixContactFormItem() : base(CLASS_NAME, null)
        {
            mFields = new RalvaNixContactFormItemFields(this);
        }

        /// <summary>
        /// Provides strongly-typed access to field names and values of <see cref="RalvaNixContactFormItem"/>.
        /// </summary>
        [RegisterAllProperties]
        public class RalvaNixContactFormItemFields : AbstractHierarchicalObject<RalvaNixContactFormItemFields>
        {
            private readonly RalvaNixContactFormItem mInstance;

            /// <summary>
            /// Initializes a new instance of the <see cref="RalvaNixContactFormItemFields"/> class.
            /// </summary>
            /// <param name="instance">Source instance where the fields are taken from.</param>
            public RalvaNixContactFormItemFields(RalvaNixContactFormItem instance)
            {
                mInstance = instance;
            }

            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.FullName"/> property.
            /// </summary>

            public string FullName
            {
                get => mInstance.FullName;
                set => mInstance.FullName = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Company"/> property.
            /// </summary>

            public string Company
            {
                get => mInstance.Company;
                set => mInstance.Company = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.CompanyType"/> property.
            /// </summary>

            public string CompanyType
            {
                get => mInstance.CompanyType;
                set => mInstance.CompanyType = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.VatID"/> property.
            /// </summary>

            public string VatID
            {
                get => mInstance.VatID;
                set => mInstance.VatID = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Address"/> property.
            /// </summary>

            public string Address
            {
                get => mInstance.Address;
                set => mInstance.Address = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.PostalCode"/> property.
            /// </summary>

            public string PostalCode
            {
                get => mInstance.PostalCode;
                set => mInstance.PostalCode = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.City"/> property.
            /// </summary>

            public string City
            {
                get => mInstance.City;
                set => mInstance.City = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Country"/> property.
            /// </summary>

            public string Country
            {
                get => mInstance.Country;
                set => mInstance.Country = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Phone"/> property.
            /// </summary>

            public string Phone
            {
                get => mInstance.Phone;
                set => mInstance.Phone = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Fax"/> property.
            /// </summary>

            public string Fax
            {
                get => mInstance.Fax;
                set => mInstance.Fax = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Email"/> property.
            /// </summary>

            public string Email
            {
                get => mInstance.Email;
                set => mInstance.Email = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Subject"/> property.
            /// </summary>

            public string Subject
            {
                get => mInstance.Subject;
                set => mInstance.Subject = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.Question"/> property.
            /// </summary>

            public string Question
            {
                get => mInstance.Question;
                set => mInstance.Question = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.NewsletterAgreement"/> property.
            /// </summary>

            public Guid NewsletterAgreement
            {
                get => mInstance.NewsletterAgreement;
                set => mInstance.NewsletterAgreement = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.ProductInspirationNewsletterAgreement"/> property.
            /// </summary>

            public Guid ProductInspirationNewsletterAgreement
            {
                get => mInstance.ProductInspirationNewsletterAgreement;
                set => mInstance.ProductInspirationNewsletterAgreement = value;
            }


            /// <summary>
            /// Represents an underlying value of <see cref="RalvaNixContactFormItem.RecipientEmails"/> property.
            /// </summary>

            public string RecipientEmails
            {
                get => mInstance.RecipientEmails;
                set => mInstance.RecipientEmails = value;
            }
        }
        #endregion
    }
}
