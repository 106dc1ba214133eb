// Part of the DevExpress stand-in: writes one worksheet of values to an .xlsx file through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Globalization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid
{
    internal static class XlsxWriter
    {
        public static void Write(string filePath, IEnumerable<object[]> lines)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart book = doc.AddWorkbookPart();
                book.Workbook = new Workbook();
                WorksheetPart sheetPart = book.AddNewPart<WorksheetPart>();
                SheetData data = new SheetData();
                foreach (object[] line in lines)
                {
                    Row row = new Row();
                    foreach (object value in line) row.Append(ToCell(value));
                    data.Append(row);
                }
                sheetPart.Worksheet = new Worksheet(data);
                Sheets sheets = book.Workbook.AppendChild(new Sheets());
                sheets.Append(new Sheet { Id = book.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet1" });
                book.Workbook.Save();
            }
        }

        private static Cell ToCell(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return new Cell();
                case DateTime d:
                    // Dates go out as invariant yyyy-MM-dd HH:mm:ss text, not as the Excel date
                    // serial numbers with a date format that the DevExpress export writes, so
                    // Excel treats these cells as text.
                    return new Cell { CellValue = new CellValue(d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)), DataType = CellValues.String };
                case bool b:
                    return new Cell { CellValue = new CellValue(b ? "1" : "0"), DataType = CellValues.Boolean };
                case IConvertible c when value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte:
                    return new Cell { CellValue = new CellValue(Convert.ToString(c, CultureInfo.InvariantCulture)), DataType = CellValues.Number };
                default:
                    return new Cell { InlineString = new InlineString(new Text(value.ToString())), DataType = CellValues.InlineString };
            }
        }
    }
}
