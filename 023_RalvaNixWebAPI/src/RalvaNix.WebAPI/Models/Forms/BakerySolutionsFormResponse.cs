/*
 * Holds two strings returned to the caller: a redirect target and a file download.
 */
namespace RalvaNix.WebAPI.Models.Forms
{
    public class BakerySolutionsFormResponse
    {
        public string RedirectURL { get; set; }
        public string FileDownload { get; set; }
    }
}
