/*
 * Reads form definitions of one form type from its repository, either a single form by name or all
 * forms. Both are scoped to a site id and a culture string supplied by the caller, and the
 * repository's results are returned as they are.
 */
using Jalvetix.Common.Extensions;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Forms;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Forms
{
  public class FormService<TForm> where TForm : Form
  {
    private readonly IFormRepository<TForm> formRepository;

    public FormService(IFormRepository<TForm> formRepository)
    {
      this.formRepository = formRepository ?? throw new ArgumentNullException(nameof(formRepository));
    }

        public TForm GetForm(string formName, int siteId, string culture)
        {
            return formRepository.GetFormByName(formName, siteId, culture);
        }

        public IEnumerable<TForm> GetForms(int siteId, string culture)
        {
            return formRepository.GetForms(siteId, culture);
        }
    }
}
