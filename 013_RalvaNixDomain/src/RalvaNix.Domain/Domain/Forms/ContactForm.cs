/*
 * Exposes the contact form's fields through GetField, each keyed by its property's own name via
 * nameof, so renaming a property changes the key looked up.
 */
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.BakerySolutions.Forms
{
    public class ContactForm : Form
    {
        public FormField FirstName => GetField(nameof(FirstName));

        public FormField LastName => GetField(nameof(LastName));

        public FormField Company => GetField(nameof(Company));

        public FormField Country => GetField(nameof(Country));

        public FormField ZipCode => GetField(nameof(ZipCode));

        public FormField Email => GetField(nameof(Email));

        public FormField Phone => GetField(nameof(Phone));

        public FormField Message => GetField(nameof(Message));

        /// <summary>
        /// ContactFormItem stores each of these two agreements as a bool flag plus a Guid.
        /// </summary>
        public FormField GdprAgreement => GetField(nameof(GdprAgreement));

        public FormField NewsletterAgreement => GetField(nameof(NewsletterAgreement));

        public FormField RecipientEmails => GetField(nameof(RecipientEmails));

        public FormField Culture => GetField(nameof(Culture));

        public FormField SapSegmentL1 => GetField(nameof(SapSegmentL1));

        public FormField SapSegmentL2 => GetField(nameof(SapSegmentL2));

        /// <summary>
        /// CampaignID keeps its capital D, so the key is exactly CampaignID.
        /// </summary>
        public FormField CampaignID => GetField(nameof(CampaignID));
    }
}
