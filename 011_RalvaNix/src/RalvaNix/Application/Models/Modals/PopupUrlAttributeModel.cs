/*
 * Settable pair of a name and a URL, shaped like the string attribute model.
 */
namespace RalvaNix.Application.Models.Modals
{
    public class PopupUrlAttributeModel
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }
}
