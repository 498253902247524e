/*
 * Entry of a language switcher. IsInternational compares ContentCulture with "en-en" ignoring
 * case, so "EN-EN" counts, while a null ContentCulture throws NullReferenceException.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class LanguageSwitcherItem : Base
    {
        public const string InternationalFlag = "international";
        public const string InternationalCulture = "en-en";

        public string ContentCulture { get; set; }

        public string Flag { get; set; }

        public string GtmCode { get; set; }

        public bool IsInternational => ContentCulture.ToLower() == InternationalCulture.ToLower();
    }
}
