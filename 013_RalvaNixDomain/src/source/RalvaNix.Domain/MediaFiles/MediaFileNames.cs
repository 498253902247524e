/*
 * Media library name constants; because they are const, their values are copied into calling
 * assemblies at compile time.
 */
namespace RalvaNix.Domain.MediaFiles
{
    public class MediaLibraryNames
    {
        public const string DonutsGeneral = "Donuts.General";

        public const string DonutsB2B = "DonutsB2B";
    }
}
