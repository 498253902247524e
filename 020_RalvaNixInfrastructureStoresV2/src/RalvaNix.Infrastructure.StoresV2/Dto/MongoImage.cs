/*
 * Describes one image by cloud name, name, public id and an ImageTypeEnum category.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoImage
    {
        public string CloudName { get; set; }
        public string Name { get; set; }
        public string PublicId { get; set; }
        public ImageTypeEnum Type { get; set; }
    }
}
