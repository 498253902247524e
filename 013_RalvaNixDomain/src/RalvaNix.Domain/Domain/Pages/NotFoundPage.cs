/*
 * Not-found page with text and an image Guid.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class NotFoundPage : BasePage
    {
        public string Text { get; set; }
        public Guid Image { get; set; }
    }
}
