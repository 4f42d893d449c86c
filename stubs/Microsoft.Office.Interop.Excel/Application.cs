// Stand-in for Excel (Microsoft.Office.Interop.Excel.Application), which is not on this machine:
// it holds the workbooks that the program fills; nothing is shown on screen.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }

        public Workbook ActiveWorkbook { get; internal set; }

        public Worksheet ActiveSheet
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.AktivniList; }
        }
    }

    public class Workbooks
    {
        private readonly Application aplikace;

        internal Workbooks(Application aplikace)
        {
            this.aplikace = aplikace;
        }

        public Workbook Add(object template)
        {
            return aplikace.ActiveWorkbook = new Workbook();
        }
    }
}
