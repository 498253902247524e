/*
 * Binds the ContactFormRecipientItem custom table type to the ContactFormRecipient domain model by
 * deriving from TableItemRepository and passing the injected AutoMapper mapper on. It adds no
 * members of its own.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using global::RalvaNix.Domain.Abstractions.Forms;
    using CMS.CustomTables.Types.Dorbebex;
    using global::RalvaNix.Domain.Forms;
    using AutoMapper;

    public class ContactFormRecipientRepository : TableItemRepository<ContactFormRecipientItem, ContactFormRecipient>, IContactFormRecipientRepository
    {
        public ContactFormRecipientRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
