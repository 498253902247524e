/*
 * Describes one language switcher entry with label, flag, URL and two flags.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    public class LanguageSwitcherItemModel
    {
        public string Label { get; set; }

        public string Flag { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Read-only; always "_self", so every entry opens in the same window.
        /// </summary>
        public string Target { get => "_self"; }

        public bool IsInternational { get; set; }

        public bool Selected { get; set; }
    }
}
