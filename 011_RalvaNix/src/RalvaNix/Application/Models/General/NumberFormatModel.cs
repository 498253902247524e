/*
 * Pairs a locale string with the thousand separator to use when formatting numbers.
 */
namespace RalvaNix.Application.Models.General
{
    public class NumberFormatModel
    {
        public string Locale { get; set; }

        public string ThousandSeparator { get; set; }
    }
}
