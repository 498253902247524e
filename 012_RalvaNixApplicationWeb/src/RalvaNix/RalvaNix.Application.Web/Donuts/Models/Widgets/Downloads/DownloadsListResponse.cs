/*
 * One page of download results, returning the path and page number it answers together with the
 * total page count, total record count and page size.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads
{
    public class DownloadsListResponse
    {
        [JsonIgnore]
        public const string ItemKey = "DownloadsListResponse";
        
        public List<DownloadsItemViewModel> Items { get; set; }
        
        public string Path { get; set; }
        
        public int Page { get; set; }

        public int Pages { get; set; } 

        public int TotalRecords { get; set; }

        public int PageSize { get; set; }
    }
}
