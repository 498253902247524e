/*
 * Picks a contact form recipient for a culture. It returns the first repository entry whose
 * Culture equals the argument exactly, case included, or null when no entry matches.
 */
using RalvaNix.Domain.Abstractions.Forms;
using RalvaNix.Domain.Forms;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
    public class ContactFormRecipientService
    {
        IContactFormRecipientRepository repository;
        public ContactFormRecipientService(IContactFormRecipientRepository repository) 
        {
            this.repository = repository;
        }

        public ContactFormRecipient GetContactFormRecipientByCulture(string culture)
        {
            return this.repository.GetAll().FirstOrDefault(x => x.Culture == culture);
        }
    }
}
