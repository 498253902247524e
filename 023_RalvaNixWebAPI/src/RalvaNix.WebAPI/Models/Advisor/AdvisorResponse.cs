/*
 * Response shape pairing a status string with settings of any type.
 */
namespace RalvaNix.WebAPI.Models.Advisor
{
    public class AdvisorResponse
    {
        public string Status { get; set; }
        public object Settings { get; set; }
    }
}
