using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Forms
{
    /// <summary>
    /// Represetns a Form on a web page.
    /// </summary>
    public class Form
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Subtitle { get; set; }

        public string SubmitButtonText { get; set; }

        public string DisplayText { get; set; }

        public string RedirectToUrl { get; set; }

        public Guid Image { get; set; }

        public Guid ImageMobile { get; set; }

        public string SubmissionNoticeTitle { get; set; }

        public string SubmissionNoticeText { get; set; }

        /// <summary>
        /// Collection of all form fields within a Form.
        /// </summary>
        public IEnumerable<FormField> Fields { get; set; }

        /// <summary>
        /// Retrieves a field with the matching name.
        /// </summary>
        public FormField GetField(string name)
        {
            return Fields.FirstOrDefault(x => x.Name == name);
        }
    }
}
