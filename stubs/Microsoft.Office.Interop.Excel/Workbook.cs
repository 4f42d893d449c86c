// Stand-in for Excel's workbook, sheets, sheet and cells (Microsoft.Office.Interop.Excel): the
// cells are kept in memory and SaveAs writes them into a real Excel 97-2003 file with NPOI (HSSF).
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Sheets(this);
            Worksheets.Add(null, null, null, null);
        }

        public Sheets Worksheets { get; private set; }

        public Sheets Sheets
        {
            get { return Worksheets; }
        }

        internal Worksheet AktivniList { get; set; }

        /// <summary>
        /// Every argument except filename is ignored here, so the file is always an Excel 97-2003
        /// workbook without password or access mode, whatever fileFormat says, unlike Excel, which
        /// honours them.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, object accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout, object local)
        {
            IWorkbook sesit = new HSSFWorkbook();
            foreach (Worksheet list in Worksheets.Listy)
            {
                ISheet sheet = sesit.CreateSheet(list.Name);
                foreach (KeyValuePair<int, Dictionary<int, object>> radek in list.Cells.Bunky)
                {
                    IRow row = sheet.CreateRow(radek.Key - 1);
                    foreach (KeyValuePair<int, object> bunka in radek.Value)
                    {
                        ICell cell = row.CreateCell(bunka.Key - 1);
                        if (bunka.Value is double || bunka.Value is float || bunka.Value is int || bunka.Value is long)
                            cell.SetCellValue(System.Convert.ToDouble(bunka.Value));
                        else
                            cell.SetCellValue(System.Convert.ToString(bunka.Value));
                    }
                }
            }
            using (FileStream soubor = new FileStream((string)filename, FileMode.Create, FileAccess.Write))
                sesit.Write(soubor);
        }

        /// <summary>
        /// Empty in this stub: the workbook stays in memory and saveChanges is ignored, whereas
        /// Excel closes the workbook and saves first when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object filename, object routeWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly Workbook sesit;
        internal readonly List<Worksheet> Listy = new List<Worksheet>();

        internal Sheets(Workbook sesit)
        {
            this.sesit = sesit;
        }

        /// <summary>Sheets are numbered from 1, as in Excel.</summary>
        public Worksheet this[int index]
        {
            get { return Listy[index - 1]; }
        }

        /// <summary>Adds a new sheet before the given one (or first) and makes it active.</summary>
        public Worksheet Add(object before, object after, object count, object type)
        {
            Worksheet list = new Worksheet(this) { Name = "List" + (Listy.Count + 1) };
            // When before is not a Worksheet, the new sheet goes first and after and count are
            // ignored, whereas Excel inserts a single sheet before the active sheet when both
            // positions are omitted.
            int pozice = before is Worksheet ? Listy.IndexOf((Worksheet)before) : 0;
            Listy.Insert(pozice < 0 ? 0 : pozice, list);
            return sesit.AktivniList = list;
        }

        internal void Odeber(Worksheet list)
        {
            Listy.Remove(list);
            if (sesit.AktivniList == list) sesit.AktivniList = Listy.Count > 0 ? Listy[0] : null;
        }
    }

    public class Worksheet
    {
        private readonly Sheets sheets;

        internal Worksheet(Sheets sheets)
        {
            this.sheets = sheets;
            Cells = new Range();
        }

        public string Name { get; set; }

        public Range Cells { get; private set; }

        public void Delete()
        {
            sheets.Odeber(this);
        }
    }

    public class Range
    {
        internal readonly SortedDictionary<int, Dictionary<int, object>> Bunky = new SortedDictionary<int, Dictionary<int, object>>();

        /// <summary>A cell by row and column, both from 1.</summary>
        public object this[int row, int column]
        {
            set
            {
                if (!Bunky.ContainsKey(row)) Bunky[row] = new Dictionary<int, object>();
                Bunky[row][column] = value;
            }
        }
    }
}
