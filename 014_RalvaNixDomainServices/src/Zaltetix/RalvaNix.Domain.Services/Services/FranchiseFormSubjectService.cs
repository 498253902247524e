/*
 * Lists every franchise form subject sorted by Order, reading them from a repository that must be
 * supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Forms;
using RalvaNix.Domain.Zaltetix.Forms;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class FranchiseFormSubjectService
    {
        private readonly IFranchiseFormSubjectRepository repository;

        public FranchiseFormSubjectService(IFranchiseFormSubjectRepository repository)
        {
            // A missing repository fails when the service is built instead of on the first GetAll
            // call.
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public IEnumerable<FranchiseFormSubject> GetAll()
        {
            // OrderBy is stable and deferred. Subjects with equal Order keep the repository's
            // sequence, and the sort runs when the caller enumerates.
            return repository.GetAll().OrderBy(x => x.Order);
        }
    }
}
