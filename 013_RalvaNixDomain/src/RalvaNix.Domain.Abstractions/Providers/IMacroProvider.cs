/*
 * Empty interface that declares no members for implementers to supply.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IMacroProvider
    {
    }
}
