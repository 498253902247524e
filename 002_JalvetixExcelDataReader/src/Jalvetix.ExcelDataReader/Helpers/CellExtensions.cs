/*
 * Reads text and address parts from spreadsheet cells. Values stored as shared strings are
 * resolved through the shared string table. Column letters and row numbers are split out of the
 * cell reference with regular expressions.
 */
using System;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Jalvetix.ExcelDataReader.Helpers
{
    public static class CellExtensions
    {
        public static string GetCellValue(this Cell cell, SharedStringTable sharedStrings)
        {
            if (cell == null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            // This stays empty when the cell has no value and is not a shared string.
            var cellValue = string.Empty;

            if (cell.DataType != null && cell.DataType == CellValues.SharedString)
            {
                // A shared-string cell holds an index, so "3" selects the table's fourth child
                // element.
                int ssid = int.Parse(cell.CellValue.Text);
                cellValue = sharedStrings.ChildElements[ssid].InnerText;
            }
            else if(cell.CellValue != null)
            {
                cellValue = cell.CellValue.Text;
            }

            return cellValue;
        }

        public static string GetCellColumnReference(this Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            // Captures the leading letters case-insensitively, so "AB12" yields "AB".
            var match = Regex.Match(cell.CellReference.Value, @"^([a-z]*)", RegexOptions.IgnoreCase);

            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return null;
        }

        public static long GetCellRowReference(this Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            // Captures the trailing digits, so "AB12" yields 12.
            var match = Regex.Match(cell.CellReference.Value, @"([0-9]*)$", RegexOptions.IgnoreCase);

            if (match.Success)
            {
                return long.Parse(match.Groups[1].Value);
            }

            return -1;
        }
    }
}
