/*
 * Read-only text and value pair describing one list option.
 */
using System.Web.Mvc;

namespace Zalrenex.Web.Models.FormComponents
{
    public class ListItemViewModel
    {
        public string Text { get; }

        public string Value { get; }
    }
}
