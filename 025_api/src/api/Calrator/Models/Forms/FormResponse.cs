/*
 * Localized submission notice title and text returned after a form submit.
 */
namespace Calrator.WebAPI.Models.Forms
{
    public class FormResponse
    {
        public string Title { get; set; }

        public string Description { get; set; }
    }
}
