/*
 * Request carrying the business type to set, as a string.
 */
namespace RalvaNix.WebAPI.Models.BusinessType
{
    public class SetBusinessTypeRequest
    {
        public string BusinessType { get; set; }
    }
}
