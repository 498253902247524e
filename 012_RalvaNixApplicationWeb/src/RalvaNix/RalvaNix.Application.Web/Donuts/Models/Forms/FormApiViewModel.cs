/*
 * Carries one Submit string as the API part of a form model.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Forms
{
    public class FormApiViewModel
    {
        public string Submit { get; set; }
    }
}
