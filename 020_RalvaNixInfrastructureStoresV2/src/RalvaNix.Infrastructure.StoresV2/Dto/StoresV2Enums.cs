/*
 * Defines the numeric codes for contact kinds, image categories and property item kinds. Each
 * member has an explicit value, so stored numbers stay the same if members are reordered.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public enum ContactTypeEnum
    {
        LOCATION = 0,
        PERSON = 1
    }
  
    public enum ImageTypeEnum
    {
        PROFILE = 0,
        COVER = 1,
        LOGO = 2,
        EXTERIOR = 3,
        INTERIOR = 4,
        PRODUCT = 5,
        AT_WORK = 6,
        TEAMS = 7,
        ADDITIONAL = 8
    }

    public enum PropertyItemType
    {
        SERVICE = 0,
        OTHER = 1
    }
}
