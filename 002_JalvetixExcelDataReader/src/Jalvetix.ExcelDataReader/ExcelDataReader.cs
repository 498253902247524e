using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalvetix.Common.Utils;
using AutoMapper;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using Jalvetix.ExcelDataReader.Helpers;

namespace Jalvetix.ExcelDataReader
{
    /// <summary>
    /// This is a library for generically reading data from an Excel file.
    /// </summary>
    public class ExcelDataReader<TData>
    {
        public const string SheetNameItemKey = "SheetName";
        public const string SharedStringsItemKey = "SharedStrings";
        private readonly IMapper mapper;

        public ExcelDataReader(IMapper mapper)
        {
            this.mapper = mapper;
        }

        /// <summary>
        /// Reads data from the provided stream stream.
        /// </summary>
        /// <param name="stream">The stream containing the Excel file data.</param>
        /// <param name="startingRowIndex">
        /// The first row to read data from. This is zero-based and ignored rows are included in the index.
        /// For example, is startingRowIndex is set to 1 then the first row will be skipped.
        /// </param>
        public IEnumerable<TData> Read(Stream stream, int startingRowIndex)
        {
            Guard.Null(() => stream);

            using (var document = SpreadsheetDocument.Open(stream, false))
            {
                // Returning inside the using is fine only because ProcessWorkbookPart copies every
                // mapped row into a List before the document is disposed; making that lazy would
                // read from a closed document.
                return ProcessSpreadsheetDocument(document, startingRowIndex);
            }
        }

        private IEnumerable<TData> ProcessSpreadsheetDocument(SpreadsheetDocument document, int startingRowIndex)
        {
            var workbookPart = document.WorkbookPart;
            return ProcessWorkbookPart(workbookPart, startingRowIndex);
        }

        private IEnumerable<TData> ProcessWorkbookPart(WorkbookPart workbookPart, int startingRowIndex)
        {
            var result = new List<TData>();

            // Null when the workbook has no shared string part, and that null is passed on to the
            // mapper.
            var sharedStringTable = workbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault()?.SharedStringTable;

            foreach (var worksheetPart in workbookPart.WorksheetParts)
            {
                var data = ProcessWorksheetPart(workbookPart, worksheetPart, sharedStringTable, startingRowIndex);
                result.AddRange(data);
            }
            return result;
        }

        private IEnumerable<TData> ProcessWorksheetPart(WorkbookPart workbookPart, WorksheetPart worksheetPart, SharedStringTable sharedStrings, int startingRowIndex)
        {
            var sheet = GetSheetFromWorksheetPart(workbookPart, worksheetPart);
            // Skip counts Row elements in the sheet XML and applies separately to each worksheet,
            // so every sheet loses its first startingRowIndex rows.
            var rows = worksheetPart.Worksheet
                .Descendants<Row>()
                .Skip(startingRowIndex);
            // Mapping profiles read the sheet name and shared strings from the context Items under
            // these keys.
            return this.mapper.Map<IEnumerable<TData>>(rows, opts =>
            {
                opts.Items[SheetNameItemKey] = sheet.Name.Value;
                opts.Items[SharedStringsItemKey] = sharedStrings;
            });
        }

        private Sheet GetSheetFromWorksheetPart(WorkbookPart workbookPart, WorksheetPart worksheetPart)
        {
            // The workbook's Sheet entry refers to its part by relationship id, not by name.
            var relationshipId = workbookPart.GetIdOfPart(worksheetPart);
            return workbookPart.Workbook.Sheets.Elements<Sheet>().FirstOrDefault(s => s.Id.HasValue && s.Id.Value == relationshipId);
        }
    }
}
