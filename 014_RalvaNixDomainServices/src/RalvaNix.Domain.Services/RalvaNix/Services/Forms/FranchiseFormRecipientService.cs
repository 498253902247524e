/*
 * Finds the franchise form recipient for a culture. It returns the first repository entry whose
 * Culture string matches the argument exactly, with case significant, or null if there is none.
 */
using RalvaNix.Domain.Abstractions.Forms;
using RalvaNix.Domain.Forms;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
    public class FranchiseFormRecipientService
    {
        IFranchiseFormRecipientRepository repository;
        public FranchiseFormRecipientService(IFranchiseFormRecipientRepository repository) 
        {
            this.repository = repository;
        }

        public FranchiseFormRecipient GetFranchiseFormRecipientByCulture(string culture)
        {
            return this.repository.GetAll().FirstOrDefault(x => x.Culture == culture);
        }
    }
}
