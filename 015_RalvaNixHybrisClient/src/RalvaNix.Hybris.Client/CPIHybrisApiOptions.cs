/*
 * Settings for CPIHybrisContactClient, filled from global settings in HybrisClientModule.
 */
namespace RalvaNix.Hybris.Client
{
    public class CPIHybrisApiOptions
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// This pair is used for any request whose payload is not a main ContactEvent.
        /// </summary>
        public string UserNameBakerySolutions { get; set; }

        public string PasswordBakerySolutions { get; set; }

        public string CPIApiUrl { get; set; }

        /// <summary>
        /// Log requests and responses.
        /// </summary>
        public bool LogCommunication { get; set; }
    }
}
