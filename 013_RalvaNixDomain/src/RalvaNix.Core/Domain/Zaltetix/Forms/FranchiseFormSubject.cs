/*
 * One selectable franchise form subject with its sort order.
 */
namespace RalvaNix.Domain.Zaltetix.Forms
{
    public class FranchiseFormSubject
    {
        public string Subject { get; set; }
        public int Order { get; set; }
    }
}
