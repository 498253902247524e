/*
 * Describes one packaging variant by id, code, note and label. Pieces per box and boxes per pallet
 * are stored as strings, not numbers.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class PackagingVariant
    {
        public Int32 Id { get; set; }
        public String Code { get; set; }
        public String PackagingNote { get; set; }
        public String PiecesPerBox { get; set; }
        public String BoxesPerPallet { get; set; }
        public String Label { get; set; }
    }
}
