/*
 * Display shape for one wish-list entry: codes, name, packaging label and icons, piece and box
 * counts held as strings, and an optional image, all filled by WishListsMappingProfile.
 */
using RalvaNix.Application.Web.Donuts.Models.General;

namespace RalvaNix.WebAPI.Models.WishLists
{
    public class WishListItemViewModel
    {
        public string Id { get; set; }
        public string AlternativeCode { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string PackageIcon { get; set; }
        public string PiecesPerBox { get; set; }
        public string BoxesPerPallet { get; set; }
        public string PalletIcon { get; set; }

        public ImageViewModel Image { get; set; }
    }
}
