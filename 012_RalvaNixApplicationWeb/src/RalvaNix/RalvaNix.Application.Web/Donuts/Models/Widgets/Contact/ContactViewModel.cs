/*
 * Gathers what a contact widget holds: heading and body text, titled phone and email entries, an
 * embedded form model, and a dictionary of localized strings.
 */
using System.Collections.Generic;
using System.Web;
using RalvaNix.Application.Web.Donuts.Models.Forms;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Contact
{
    /// <summary>
    /// Represents a view model for the contact widget.
    /// </summary>
    public class ContactViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string PhoneTitle { get; set; }
        public string PhoneText { get; set; }
        public string EmailTitle { get; set; }
        public string EmailText { get; set; }
        public FormViewModel Form { get; set; }
        /// <summary>
        /// Reading a missing key through the indexer throws KeyNotFoundException, so use
        /// TryGetValue where a key may be absent.
        /// </summary>
        public Dictionary<string, string> Localizations { get; set; }
    }
}
