/*
 * Names file groups as public static strings, read at run time rather than copied into callers as
 * const values would be.
 */
namespace RalvaNix.Domain.Attachments
{
    public class MetaFileGroupNames
    {
        public static string Image = "Image";
        public static string AlternativeImage = "AlternativeImage";
        public static string Gallery = "Gallery";
        public static string Attachment = "Attachment";
    }
}
