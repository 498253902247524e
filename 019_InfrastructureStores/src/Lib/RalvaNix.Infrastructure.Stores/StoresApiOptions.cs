/*
 * Holds the base URL and API key the store provider puts into each request.
 */
namespace RalvaNix.Infrastructure.Stores {
    public class StoresApiOptions {
        public string ApiUrl { get; set; }
        public string ApiKey { get; set; }
    }
}
