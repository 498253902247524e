/*
 * Holds the API URL, token and site id that StoresV2Module reads from settings.
 */
namespace RalvaNix.Infrastructure.StoresV2
{
    public class StoresV2ApiOptions
    {      
        public string ApiUrl { get; set; }
        public string ApiToken { get; set; }
        public string ApiSiteId { get; set; }
    }
}
