/*
 * Returns every contact form subject from the repository, sorted ascending by Order. OrderBy is
 * stable, so subjects with equal Order keep the repository's sequence, and the sort runs only when
 * the result is enumerated.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Forms;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
  public class ContactFormSubjectService
  {
    private readonly IContactFormSubjectRepository repository;

    public ContactFormSubjectService(IContactFormSubjectRepository repository)
    {
      this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
    }

    public IEnumerable<ContactFormSubject> GetAll() => repository.GetAll().OrderBy(x => x.Order);
  }
}
