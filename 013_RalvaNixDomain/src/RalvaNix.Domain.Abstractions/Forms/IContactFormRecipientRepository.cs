/*
 * Repository of ContactFormRecipient records, inheriting only the IRepository members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Abstractions.Forms
{
    public interface IContactFormRecipientRepository : IRepository<ContactFormRecipient>
    {
    }
}
