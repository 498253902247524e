/*
 * Pairs a form's API settings with the list of its field models; both stay null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Forms
{
    public class FormViewModel
    {
        public FormApiViewModel Api { get; set; }
        public List<FormFieldViewModel> Fields { get; set; }
    }
}
