/*
 * Wraps a single date format string that is set in the constructor and can only be read
 * afterwards.
 */
namespace RalvaNix.Application.Models.Forms
{
    public class DateTimeFormat
    {
        public DateTimeFormat(string dateFormat)
        {
            DateFormat = dateFormat;
        }

        public string DateFormat { get; }
    }
}
