/*
 * Looks up forms of a Form subtype, either one by online form name or all of them, per site and
 * culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Abstractions.Repositories.Forms
{
    public interface IFormRepository<TForm> where TForm : Form
    {
        TForm GetFormByName(string onlineFormName, int siteId, string culture);
        IEnumerable<TForm> GetForms(int siteId, string culture);
    }
}
