/*
 * Resolves CMS macro expressions inside a text using the global macro resolver.
 */
using CMS.MacroEngine;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class MacroProvider : IMacroProvider
    {
        public string ResolveMacros(string text)
        {
            return MacroResolver.Resolve(text);
        }
    }
}
