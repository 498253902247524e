/*
 * Finds the first cell whose column letters equal the requested column and returns its text
 * through the cell-level lookup.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq;

namespace Jalvetix.ExcelDataReader.Helpers
{
    public static class CellCollectionExtensions
    {
        public static string GetCellValue(this IEnumerable<Cell> cells, string column, SharedStringTable sharedStrings)
        {
            var cell = cells.Where(x => x.GetCellColumnReference() == column).FirstOrDefault();
            if (cell == null)
            {
                // A missing cell gives null, while a present cell with no value gives an empty
                // string.
                return null;
            }

            return cell.GetCellValue(sharedStrings);
        }
    }
}
