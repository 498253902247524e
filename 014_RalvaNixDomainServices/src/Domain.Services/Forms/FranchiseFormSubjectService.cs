/*
 * Lists every franchise form subject from the repository in ascending Order. Ties keep the
 * repository's sequence because OrderBy is stable, and the sort runs lazily when the caller
 * enumerates the result.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Forms;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
  public class FranchiseFormSubjectService
  {
    private readonly IFranchiseFormSubjectRepository repository;

    public FranchiseFormSubjectService(IFranchiseFormSubjectRepository repository)
    {
      this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
    }

    public IEnumerable<FranchiseFormSubject> GetAll() => repository.GetAll().OrderBy(x => x.Order);
  }
}
