/*
 * Interface declared with no members, so implementing it requires nothing.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ICultureProvider
    {
    }
}
