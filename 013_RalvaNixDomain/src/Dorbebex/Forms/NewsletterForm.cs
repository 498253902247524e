/*
 * Named accessors over a generic form: each property looks up its field through GetField, passing
 * its own property name.
 */
namespace RalvaNix.Domain.Dorbebex.Forms
{
    public class NewsletterForm : global::RalvaNix.Domain.Forms.Form
    {
        public global::RalvaNix.Domain.Forms.FormField Email => GetField(nameof(Email));
        public global::RalvaNix.Domain.Forms.FormField IsAgreed => GetField(nameof(IsAgreed));
    }
}
