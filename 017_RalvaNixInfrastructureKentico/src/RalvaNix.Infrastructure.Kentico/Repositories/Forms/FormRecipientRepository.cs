/*
 * Maps FormRecipientItem rows from the RalvaNix custom table types to FormRecipient domain objects
 * through TableItemRepository. Its only code hands the injected mapper to that base.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using global::RalvaNix.Domain.Abstractions.Forms;
    using CMS.CustomTables.Types.RalvaNix;
    using global::RalvaNix.Domain.Forms;
    using AutoMapper;

    public class FormRecipientRepository : TableItemRepository<FormRecipientItem, FormRecipient>, IFormRecipientRepository
    {
        public FormRecipientRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
