/*
 * Typed accessors for the contact form's fields. Each property calls GetField with the matching
 * ContactFormItem property name, so every read searches Fields again. A read returns null when no
 * field has exactly that name, and renaming an item property changes which field is found.
 */
namespace RalvaNix.Domain.Forms
{
    public class ContactForm : Form
    {
        public FormField FirstName => GetField(nameof(ContactFormItem.FirstName));

        public FormField LastName => GetField(nameof(ContactFormItem.LastName));

        public FormField Email => GetField(nameof(ContactFormItem.Email));

        public FormField Birthday => GetField(nameof(ContactFormItem.Birthday));

        public FormField Shop => GetField(nameof(ContactFormItem.Shop));

        public FormField IncidentDate => GetField(nameof(ContactFormItem.IncidentDate));

        public FormField IncidentTime => GetField(nameof(ContactFormItem.IncidentTime));

        public FormField Subject => GetField(nameof(ContactFormItem.Subject));        

        /// <summary>
        /// Named apart from the Description string that Form already declares.
        /// </summary>
        public FormField DescriptionField => GetField(nameof(ContactFormItem.Description));

        public FormField IsAgreed => GetField(nameof(ContactFormItem.IsAgreed));

        public FormField IsMarketingAgreed => GetField(nameof(ContactFormItem.IsMarketingAgreed));
    }
}
