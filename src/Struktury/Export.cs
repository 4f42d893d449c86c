/*
 * Writes lists of measurement results into a new Excel workbook through Office interop, one named
 * worksheet per non-null list, then saves it to the given path. For each list, vratWorkSheet first
 * fills whichever sheet is active. Worksheets.Add then inserts a fresh sheet before the filled
 * one, and Excel makes the new sheet active, so the next list lands on it. That chaining leaves
 * one unused blank sheet at the front, which is removed before saving.
 */
using DiplomovaPrace.Data;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Reflection;


namespace DiplomovaPrace
{
    public static class Export
    {
        public static void ExportToExcel(string cesta,
            List<MerenyData> obdelnik,
            List<MerenyData> kruh,
            List<MerenyData> nejblizsi)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Missing missing = Missing.Value;
            Workbook workbook = excelApp.Workbooks.Add(missing);

            if (obdelnik != null)
                workbook.Worksheets.Add(vratWorkSheet(obdelnik, excelApp, "IntervalObdelnik"),
                                           missing,
                                           missing,
                                           missing);

           if (kruh != null)
                workbook.Worksheets.Add(vratWorkSheet(kruh, excelApp, "IntervalKruh"),
                                            missing,
                                            missing,
                                            missing);

           if (nejblizsi != null)
                workbook.Worksheets.Add(vratWorkSheet(nejblizsi, excelApp, "Nejblizsi"),
                                            missing,
                                            missing,
                                            missing);

            // After the chained adds, the first sheet is the last blank one created, so deleting
            // it keeps only the filled sheets.
            excelApp.ActiveWorkbook.Sheets[1].Delete();
            workbook.SaveAs(cesta, XlFileFormat.xlWorkbookNormal,
                            missing, missing, missing, missing,
                            XlSaveAsAccessMode.xlExclusive, missing, missing,
                            missing, missing, missing);
            workbook.Close(true, missing, missing);
        }

        /// <summary>
        /// Each item takes a block of six columns. Row 1 holds its name, and its times run down the
        /// first column from row 3. The next five columns hold the mean, min, max, standard
        /// deviation and median, with labels in row 2 and values in row 3. With a = 1, the times go
        /// in column 1, the statistics in columns 2–6, and the next item starts at column 7.
        /// </summary>
        private static Worksheet vratWorkSheet(List<MerenyData> obdelnik, Microsoft.Office.Interop.Excel.Application excelFile, string nazev)
        {
            Worksheet sheet = excelFile.ActiveSheet;
            sheet.Name = nazev;
            int a = 1;

            foreach(var prvek in obdelnik)
            {
                sheet.Cells[1, a] = prvek.Nazev;
                sheet.Cells[2, a] = "Naměřené časy";

                for (int i = 0; i < prvek.Casy.Count; i++)
                {
                    sheet.Cells[i + 3, a] = prvek.Casy[i];
                }

                sheet.Cells[2, ++a] = "Průměr";
                sheet.Cells[3, a] = prvek.Prumer;

                sheet.Cells[2, ++a] = "Min";
                sheet.Cells[3, a] =  prvek.Min;

                sheet.Cells[2, ++a] = "Max";
                sheet.Cells[3, a] = prvek.Max;

                sheet.Cells[2, ++a] = "Směrodatná Odchylka";
                sheet.Cells[3, a] = prvek.SmerodatnaOdchylka;

                sheet.Cells[2, ++a] = "Median";
                sheet.Cells[3, a] = prvek.Median;

                // Skips past the median column so the next item's block does not overwrite it.
                a++;
            }

            return sheet;
        }
    }
}
