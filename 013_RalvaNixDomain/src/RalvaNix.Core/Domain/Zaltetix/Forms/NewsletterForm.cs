/*
 * Exposes the newsletter form's Email and IsAgreed fields, each looked up by its property name.
 */
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Zaltetix.Forms
{
    public class NewsletterForm : Form
    {
        public FormField Email => GetField(nameof(Email));

        public FormField IsAgreed => GetField(nameof(IsAgreed));
    }
}
