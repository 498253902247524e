/*
 * Request naming a relationship and the left and right document IDs involved in it.
 */
namespace RalvaNix.WebAPI.Models.FormComponents
{
    public class MoveRelatedPageRequest
    {
        public int LeftDocumentId { get; set; }

        public int RightDocumentId { get; set; }

        public string RelationshipName { get; set; }
    }
}
