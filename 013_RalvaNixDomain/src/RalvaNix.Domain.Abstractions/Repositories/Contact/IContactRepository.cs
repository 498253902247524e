/*
 * Answers whether the current contact is known by an email address.
 */
namespace RalvaNix.Domain.Abstractions.Repositories.Contact
{
    public interface IContactRepository
    {
        bool IsCurrentContactKnownWithEmail();
    }
}
