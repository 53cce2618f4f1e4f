// Stand-in for Microsoft Excel, a host program reached through COM, which is not on this machine.
// It keeps workbooks and sheets in memory as Excel does and writes the real file through NPOI on
// SaveAs. Only the members that AccessToExcel calls are here.
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    
    public enum XlFileFormat { xlOpenXMLWorkbook = 51, xlExcel8 = 56 }
    
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    
    public enum XlSaveConflictResolution { xlUserResolution = 1 }
    
    // Interaction.CreateObject("Excel.Application", "") creates this class too.
    [ProgId("Excel.Application")]
    public class Application {
        
        public Workbooks Workbooks { get; } = new Workbooks();
        
        // The sheets of the active workbook.
        public Sheets Worksheets {
            get { return Workbooks.Active.Worksheets; }
        }
        
        // No Excel process runs, so there is nothing to end.
        public void Quit() {
        }
    }
    
    public class Workbooks {
        
        internal Workbook Active;
        
        // The new workbook holds one sheet, Sheet1, and becomes the active one.
        public Workbook Add(object Template) {
            Active = new Workbook();
            return Active;
        }
    }
    
    public class Workbook {
        
        public Sheets Worksheets { get; } = new Sheets();
        
        public bool Saved { get; set; }
        
        public object ActiveSheet {
            get { return Worksheets.Active; }
        }
        
        // Writes .xls for xlExcel8 and .xlsx for xlOpenXMLWorkbook; with the format left out, the
        // file's extension chooses.
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) {
            string name = (string)Filename;
            bool xls = (FileFormat is XlFileFormat) ? ((XlFileFormat)FileFormat == XlFileFormat.xlExcel8) : (Path.GetExtension(name).ToLowerInvariant() == ".xls");
            IWorkbook book = xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            foreach (Worksheet sheet in Worksheets.List) {
                ISheet written = book.CreateSheet(sheet.Name);
                foreach (KeyValuePair<Tuple<int, int>, object> cell in sheet.Cells.Values) {
                    IRow row = written.GetRow(cell.Key.Item1 - 1) ?? written.CreateRow(cell.Key.Item1 - 1);
                    row.CreateCell(cell.Key.Item2 - 1).SetCellValue(System.Convert.ToString(cell.Value));
                }
            }
            using (FileStream file = new FileStream(name, FileMode.Create)) {
                book.Write(file);
            }
            Saved = true;
        }
        
        // The workbook lives in memory only, so closing it leaves nothing to release.
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) {
        }
    }
    
    public class Sheets {
        
        internal List<Worksheet> List = new List<Worksheet> { new Worksheet { Name = "Sheet1" } };
        
        internal Worksheet Active;
        
        public Sheets() {
            Active = List[0];
        }
        
        // The new sheet goes in front of the active one and becomes the active sheet.
        public object Add(object Before, object After, object Count, object Type) {
            Worksheet sheet = new Worksheet { Name = "Sheet" + (List.Count + 1) };
            List.Insert(List.IndexOf(Active), sheet);
            Active = sheet;
            return sheet;
        }
    }
    
    public class Worksheet {
        
        private string name;
        
        // Like Excel, refuses a name longer than 31 characters or holding : \ / ? * [ ].
        public string Name {
            get { return name; }
            set { NPOI.SS.Util.WorkbookUtil.ValidateSheetName(value); name = value; }
        }
        
        public Range Cells { get; } = new Range();
    }
    
    public class Range {
        
        internal Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        
        // Row and column count from 1.
        public object this[object RowIndex, object ColumnIndex] {
            set { Values[Tuple.Create((int)RowIndex, (int)ColumnIndex)] = value; }
        }
    }
}
