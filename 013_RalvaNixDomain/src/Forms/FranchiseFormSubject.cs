/*
 * A franchise form subject and its sort position.
 */
namespace RalvaNix.Domain.Forms
{
    public class FranchiseFormSubject
    {
        public string Subject { get; set; }

        public int Order { get; set; }
    }
}
