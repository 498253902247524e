/*
 * One entry of Contact.MarketingPermissions. Its bool and int fields cannot be null, so they are
 * sent even when unset, as false and 0.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class ContactMarketingPermission
    {
        public string CommunicationMedium { get; set; }
        public bool IsConfirmationRequired { get; set; }
        public string ContactPermissionID { get; set; }
        public string ContactPermissionOrigin { get; set; }
        public string ContactPermission { get; set; }
        public int MarketingArea { get; set; }
        public string CommunicationCategory { get; set; }
    }
}
