/*
 * Answers whether the current contact is known with an email by asking the injected contact
 * repository, and adds no logic of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories.Contact;
using System;

namespace RalvaNix.Domain.Services.Contacts
{
    public class ContactService
    {
        private readonly IContactRepository contactRepository;

        public ContactService(IContactRepository contactRepository)
        {
            // A missing repository fails here, when the service is built, instead of on the first
            // call.
            this.contactRepository = contactRepository ?? throw new ArgumentNullException(nameof(contactRepository));
        }

        public bool IsCurrentContactKnownWithEmail()
        {
            return contactRepository.IsCurrentContactKnownWithEmail();
        }
    }
}
