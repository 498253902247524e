/*
 * Splits form fields into three lists, left, right and bottom. Each list stays null until it is
 * assigned.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Forms
{
    public class FormLayoutModel
    {
        public List<FormFieldModel> Left { get; set; }

        public List<FormFieldModel> Right { get; set; }

        public List<FormFieldModel> Bottom { get; set; }
    }
}
