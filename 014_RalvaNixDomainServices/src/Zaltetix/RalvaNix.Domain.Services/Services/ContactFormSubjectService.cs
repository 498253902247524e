/*
 * Lists every contact form subject from the repository, sorted by its Order value for display.
 */
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Forms;
using RalvaNix.Domain.Zaltetix.Forms;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class ContactFormSubjectService
    {
        private readonly IContactFormSubjectRepository repository;

        public ContactFormSubjectService(IContactFormSubjectRepository repository)
        {
            this.repository = repository;
        }

        public IEnumerable<ContactFormSubject> GetAll()
        {
            // OrderBy is a stable sort, so subjects with equal Order keep the repository's order.
            // The sort itself is deferred until the result is enumerated.
            return repository.GetAll().OrderBy(x => x.Order);
        }
    }
}
