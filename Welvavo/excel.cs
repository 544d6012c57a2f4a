/*
 * Builds an xlsx workbook with one empty, named sheet, then reopens it to write a header row and
 * one row per product into columns A to E. CreateSpreadsheetWorkbook must run first on the same
 * path, because Save takes the first worksheet part and its SheetData, which only the creation
 * step supplies. Save stores every value as a String-typed cell, using empty text for the optional
 * product fields, and numbers rows from 1 for headers and 2 onward for products. Errors raised
 * while building rows are held until the worksheet is saved and closed, then rethrown.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using emoToolKit.objekty;
using static Welvavo.formatki.a2c.a2c_dystrybutorzy;

namespace Welvavo
{
    class excel
    {
        #region tworzenie excela
        /// <summary>
        /// The sheet is registered with SheetId 1 under the name in arkusz, and its SheetData is
        /// left empty so Save can append rows to it.
        /// </summary>
        public static void CreateSpreadsheetWorkbook(string filepath, string arkusz, List<Product> products)
        {
            // Create a spreadsheet document by supplying the filepath.
            // By default, AutoSave = true, Editable = true, and Type = xlsx.
            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.
                Create(filepath, SpreadsheetDocumentType.Workbook);

            // Add a WorkbookPart to the document.
            WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();
            workbookpart.Workbook = new Workbook();

            // Add a WorksheetPart to the WorkbookPart.
            WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();
            // The empty SheetData child is required: Save looks it up with
            // GetFirstChild<SheetData>, and without it that lookup returns null and the first
            // AppendChild fails.
            worksheetPart.Worksheet = new Worksheet(new SheetData());

            // Add Sheets to the Workbook.
            Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.
                AppendChild<Sheets>(new Sheets());

            // Append a new worksheet and associate it with the workbook.
            Sheet sheet = new Sheet()
            {
                Id = spreadsheetDocument.WorkbookPart.
                GetIdOfPart(worksheetPart),
                SheetId = 1,
                Name = arkusz
            };
            // The Sheet entry links the worksheet part through the relationship id from
            // GetIdOfPart; a worksheet part with no Sheet entry is not listed in the workbook.
            sheets.Append(sheet);

            // The workbook part is saved before Close so the Sheets list reaches the file.
            workbookpart.Workbook.Save();

            // Close the document.
            spreadsheetDocument.Close();
        }
        #endregion
        #region zapis excela
        /// <summary>
        /// Rows are only appended, never cleared, so the sheet should hold no rows yet; a second
        /// call on the same file would add another header row with RowIndex 1 after the existing
        /// rows.
        /// </summary>
        public static void Save(string filepath, List<Product> products)
        {
            // The second argument opens the package for editing, which the appends and the
            // worksheet save below need.
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(filepath, true))
            {
                // On an exception only the message is kept here, and the rows already appended are
                // still saved below; the message is then thrown to the caller.
                string text = string.Empty;
                try
                {
                    //nagłówki
                    Row row = new Row()
                    {
                        RowIndex = 1
                    };

                    // Header cell references come from allaFen.a2c; the detail rows build "A2",
                    // "B2" and so on themselves, so both must name the same columns A to E.
                    Cell cell = new Cell()
                    {
                        CellReference = allaFen.a2c.A
                    };
                    cell.CellValue = new CellValue("Symbol");
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);

                    row.AppendChild(cell);

                    cell = new Cell()
                    {
                        CellReference = allaFen.a2c.B
                    };

                    cell.CellValue = new CellValue("Symbol Dostawcy");
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    row.AppendChild(cell);


                    cell = new Cell()
                    {
                        CellReference = allaFen.a2c.C
                    };

                    cell.CellValue = new CellValue("Nazwa");
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    row.AppendChild(cell);


                    cell = new Cell()
                    {
                        CellReference = allaFen.a2c.D
                    };

                    cell.CellValue = new CellValue("Dystrybutor");
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    row.AppendChild(cell);


                    cell = new Cell()
                    {
                        CellReference = allaFen.a2c.E
                    };

                    cell.CellValue = new CellValue("Modyfikacja");
                    cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    row.AppendChild(cell);
                    // With a workbook from CreateSpreadsheetWorkbook there is exactly one
                    // worksheet part, so First() is that sheet.
                    SheetData data = document.WorkbookPart.WorksheetParts.First().Worksheet.GetFirstChild<SheetData>();
                    data.AppendChild(row);

                    //detale
                    uint licznik = 2;
                    // Example: three products give header row 1 and detail rows 2, 3 and 4, the
                    // last one holding cells A4 to E4.
                    foreach (Product p in products)
                    {
                        row = new Row()
                        {
                            RowIndex = licznik
                        };
                        cell = new Cell()
                        {
                            CellReference = $"A{licznik}"
                        };
                        // Symbol is not null-checked like the other fields, so a null Symbol
                        // throws here and is caught below; earlier products stay appended.
                        cell.CellValue = new CellValue(emoToolKit.objekty.zleZnaki.XmlString(p.Symbol.ToString()));
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"B{licznik}"
                        };
                        // A null field still gets a cell with empty text, so every detail row
                        // keeps five cells in A to E.
                        cell.CellValue = new CellValue(emoToolKit.objekty.zleZnaki.XmlString(p.SymbolDostawcy == null ? string.Empty : p.SymbolDostawcy.ToString()));
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"C{licznik}"
                        };
                        cell.CellValue = new CellValue(emoToolKit.objekty.zleZnaki.XmlString(p.NazwaProduktu == null ? string.Empty : p.NazwaProduktu.ToString()));
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"D{licznik}"
                        };
                        cell.CellValue = new CellValue(emoToolKit.objekty.zleZnaki.XmlString(p.Dystrybutor == null ? string.Empty : p.Dystrybutor.ToString()));
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"E{licznik}"
                        };

                        cell.CellValue = new CellValue(emoToolKit.objekty.zleZnaki.XmlString(p.Modyfikacja == null ? string.Empty : p.Modyfikacja.ToString()));
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        row.AppendChild(cell);
                        // The row is attached to SheetData only after all five cells are built, so
                        // a failure partway through a product leaves out that whole row.
                        data.AppendChild(row);

                        licznik = licznik + 1;
                    }
                }
                catch (Exception e)
                {
                    // Only the message survives; the exception type and stack trace are lost when
                    // it is rethrown later.
                    text = e.Message;
                }

                // The worksheet is saved even after a caught failure, so the file keeps every row
                // appended before the error.
                document.WorkbookPart.WorksheetParts.First().Worksheet.Save();

                // Close the document.
                document.Close();
                // The check runs after Close, so the caller sees the error only once the partial
                // file is already written.
                if (text != string.Empty)
                    throw new Exception(text);
            }
        }
        #endregion
    }
}
