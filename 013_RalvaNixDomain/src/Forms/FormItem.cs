/*
 * Common base for submitted form data, holding only an integer Id.
 */
namespace RalvaNix.Domain.Forms
{
    public abstract class FormItem
    {
        public int Id { get; set; }
    }
}
