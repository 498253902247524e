/*
 * Plain name and string value pair, the element type of PopupLinkModel.Attributes.
 */
namespace RalvaNix.Application.Models.Modals
{
    public class PopupStringAttributeModel
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
