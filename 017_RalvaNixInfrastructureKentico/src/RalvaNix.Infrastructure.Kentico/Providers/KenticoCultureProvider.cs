/*
 * Returns the culture code of the current CMS localization context, or null when there is no
 * current culture.
 */
using CMS.Localization;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoCultureProvider : ICultureProvider
    {
        public string GetCurrentCultureCode()
        {
            return LocalizationContext.CurrentCulture?.CultureCode;
        }
    }
}
