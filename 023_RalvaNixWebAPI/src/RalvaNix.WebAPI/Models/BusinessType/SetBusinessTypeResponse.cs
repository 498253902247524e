/*
 * Response carrying a single redirect URL string.
 */
namespace RalvaNix.WebAPI.Models.BusinessType
{
    public class SetBusinessTypeResponse
    {
        public string RedirectURL { get; set; }
    }
}
