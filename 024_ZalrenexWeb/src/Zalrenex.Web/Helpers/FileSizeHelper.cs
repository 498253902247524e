/*
 * Turns a byte count into a readable size by dividing by 1024 per unit: 1536 becomes "1.5 KB", and
 * scaling stops at TB.
 */
namespace Zalrenex.Web.Helpers
{
    public static class FileSizeHelper
    {
        public static string FileSizeToString(double size)
        {
            string[] sizes = {"B", "KB", "MB", "GB", "TB"};
            var order = 0;
            while (size >= 1024 && order < sizes.Length - 1)
            {
                order++;
                size = size / 1024;
            }

            return $"{size:0.##} {sizes[order]}";
        }
    }
}
