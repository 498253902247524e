/*
 * Splits form fields into three separate lists named Left, Right and Bottom. Each list is null
 * until assigned.
 */
using RalvaNix.Application.Models.Forms;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms
{
    public class FormFieldsViewModel
    {
        public List<FormFieldModel> Left { get; set; }
        public List<FormFieldModel> Right { get; set; }
        public List<FormFieldModel> Bottom { get; set; }
    }
}
