/*
 * Chooses which recipient entry applies to a given form, culture and optional recipient GUID.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.Forms;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Services.Forms
{
  public class FormRecipientService
  {
    private readonly IFormRecipientRepository formRecipientRepository;

    public FormRecipientService(IFormRecipientRepository formRecipientRepository)
    {
      this.formRecipientRepository = formRecipientRepository;
    }

    public FormRecipient GetFormRecipient(string formName, string culture, Guid? formRecipientGuid)
    {
      // Entries with a specific culture sort ahead of "Any", which serves as the fallback, and a
      // null GUID matches every entry. For example, with entries for en-US and Any, the culture
      // "EN-us" returns the en-US entry.
      return formRecipientRepository.GetAll().OrderBy(x => x.Culture == "Any" ? 999 : 1).FirstOrDefault(x => x.FormName == formName && (x.Culture.ToLower() == culture.ToLower() || x.Culture == "Any") && (x.Guid == formRecipientGuid || !formRecipientGuid.HasValue));
    }
  }
}
