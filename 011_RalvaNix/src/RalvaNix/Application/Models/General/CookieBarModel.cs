/*
 * Carries an API address and a dictionary of localized strings for a cookie bar.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.General
{
    public class CookieBarModel
    {
        public string Api { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
