/*
 * Configuration shape for a standalone form block, with the same form, image, localization and
 * endpoint members as ContactViewModel but no address.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Web.Zaltetix.Models
{
    public class FormViewModel
    {
        public Dictionary<string, string> Localization { get; set; }
        public string Api { get; set; }
        public FormLayoutModel FormFields { get; set; }
        public string FormLayout { get; set; }
        public ResponsiveImageModel Image { get; set; }
    }
}
