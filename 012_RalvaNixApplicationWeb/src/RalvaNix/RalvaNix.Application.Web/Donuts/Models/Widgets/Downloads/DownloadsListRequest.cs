/*
 * Request for one page of downloads, giving the page number and the content path; ItemKey is a
 * fixed string naming this request type.
 */
using System.Web;
using Newtonsoft.Json;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads
{
    public class DownloadsListRequest
    {
        [JsonIgnore]
        public const string ItemKey = "DownloadsListRequest";

        public int Page { get; set; }
        
        public string Path { get; set; }
    }
}
