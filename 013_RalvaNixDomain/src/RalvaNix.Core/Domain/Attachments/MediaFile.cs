/*
 * Media file metadata: a numeric Id, a Guid, a name and title, image width and height, an
 * extension and an Int64 Size. Unlike MetaFile, it holds no file bytes.
 */
using System;

namespace RalvaNix.Domain.Attachments
{
    public class MediaFile
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public String Name { get; set; }
        public String Title { get; set; }
        public Int32 ImageWidth { get; set; }
        public Int32 ImageHeight { get; set; }
        public String Extension { get; set; }
        public Int64 Size { get; set; }
    }
}
