/*
 * Plain data object carrying a contact's phone number and e-mail address.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoContact
    {
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
