/*
 * Pairs a form field id with the data-layer parameter it is tracked under.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms
{
    public class AnalyticsTrackedFieldViewModel
    {
        public string DataLayerParameter { get; set; }
        public string FormFieldId { get; set; }
    }
}
