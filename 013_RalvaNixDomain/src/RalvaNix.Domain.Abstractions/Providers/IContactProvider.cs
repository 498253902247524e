/*
 * Gets the current contact's id as a nullable int, so null stands for no contact.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IContactProvider
    {
        int? GetCurrentContactId();
    }
}
