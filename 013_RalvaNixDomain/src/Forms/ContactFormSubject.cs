/*
 * A selectable subject, its sort position and whether extra fields show.
 */
namespace RalvaNix.Domain.Forms
{
    public class ContactFormSubject
    {
        public string Subject { get; set; }

        public bool ShowAdditionalFields { get; set; }

        public int Order { get; set; }
    }
}
