/*
 * Tests exporting checked tables to Excel, per database or per table, in .xls or .xlsx. Each test
 * drives the Convert window's controls in the order a user would, then reads the files back with
 * NPOI. Prepare opens the database and sets up the window, and Read and SheetNames turn a workbook
 * into strings the assertions can compare.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

namespace AccessToExcel.Tests {
    public class ExportTests {
        
        private const string Demo = "This is Demo limitation! only 10 Data convert Access to excel.";
        
        private const string Completed = "Export Access To Excel is completed";
        
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder and
        /// file listings see only its output.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        
        /// <summary>
        /// It is not readonly, so a test can point Prepare at another file before calling it.
        /// </summary>
        private string database = User.Shop;
        
        // Opens database (Shop.mdb unless a test sets another) in the main window, checks the given
        // tables and opens the Convert window with the path box set to folder.
        private Convert Prepare(User user, params string[] tables) {
            Form1 main = user.Open(database);
            // Every node is set, not only the wanted ones, so the checks match the listed tables
            // exactly whatever their starting state.
            foreach (TreeNode node in Form1.TreeView1.Nodes[0].Nodes) {
                node.Checked = tables.Contains(node.Text);
            }
            Convert convert = user.Convert(main);
            convert.TextBox1.Text = folder;
            return convert;
        }
        
        private static string[] Read(string file, int sheet) {
            using (IWorkbook book = WorkbookFactory.Create(file)) {
                ISheet read = book.GetSheetAt(sheet);
                // LastRowNum is zero-based, hence the +1. Cells lists only cells that exist, so a
                // null written as an empty cell still shows as a trailing field, as in 2|Bob|.
                return Enumerable.Range(0, read.LastRowNum + 1).Select(row => string.Join("|", read.GetRow(row).Cells.Select(cell => cell.StringCellValue))).ToArray();
            }
        }
        
        private static string[] SheetNames(string file) {
            using (IWorkbook book = WorkbookFactory.Create(file)) {
                return Enumerable.Range(0, book.NumberOfSheets).Select(book.GetSheetName).ToArray();
            }
        }
        
        [Fact]
        public void PerDatabaseXlsWritesCheckedTablesAsSheets() {
            using (User user = new User()) {
                Convert convert = Prepare(user, "Customers", "Orders");
                convert.RadioButton1.PerformClick();
                convert.Button2.PerformClick();
                string file = Path.Combine(folder, "Shop.xls");
                // The sheets come in reverse of tree order, followed by a default Sheet1.
                Assert.Equal(new[] { "Orders", "Customers", "Sheet1" }, SheetNames(file));
                Assert.Equal(new[] { "Id|Name|City", "1|Ann|Oslo", "2|Bob|", "3|Chloé Dupont|Zürich" }, Read(file, 1));
                // This is a header plus ten rows, so the Orders sheet stops at the count the demo
                // message announces.
                Assert.Equal(11, Read(file, 0).Length);
                Assert.StartsWith(Demo, user.Messages[0]);
                Assert.Equal(Completed, user.Messages[1]);
            }
        }
        
        [Fact]
        public void PerDatabaseXlsxWithEveryTableCompletes() {
            using (User user = new User()) {
                Convert convert = Prepare(user, "Customers", "Order Details", "Orders");
                convert.RadioButton1.PerformClick();
                convert.RadioButton4.PerformClick();
                convert.Button2.PerformClick();
                string file = Path.Combine(folder, "Shop.xlsx");
                Assert.Equal(new[] { "Orders", "Order Details", "Customers", "Sheet1" }, SheetNames(file));
                Assert.Equal(new[] { "Line|Item", "1|Widget", "2|Gadget, large" }, Read(file, 1));
                Assert.Equal(2, user.Messages.Count);
                Assert.Equal(Completed, user.Messages[1]);
                Assert.Equal("Conversion Process Completed", convert.Label3.Text);
            }
        }
        
        [Fact]
        public void BrowseThenPerTableXlsWritesEveryTableIntoTheNewSubfolder() {
            using (User user = new User()) {
                Convert convert = Prepare(user, "Customers", "Order Details", "Orders");
                convert.TextBox1.Text = "";
                convert.FolderBrowserDialog1.SelectedPath = folder;
                convert.Button1.PerformClick();
                // Browse makes exactly one new folder inside the chosen one, and Single fails on
                // none or several.
                string subfolder = Directory.GetDirectories(folder).Single();
                Assert.StartsWith("caldevik_AccessToExcel_", Path.GetFileName(subfolder));
                // Only the separator may differ: backslashes in the text box become forward
                // slashes before comparing with the listed path.
                Assert.Equal(subfolder, convert.TextBox1.Text.Replace('\\', '/'));
                convert.RadioButton2.PerformClick();
                convert.Button2.PerformClick();
                // GetFiles gives no set order, so the names are sorted first.
                Assert.Equal(new[] { "Customers.xls", "Order Details.xls", "Orders.xls" }, Directory.GetFiles(subfolder).Select(Path.GetFileName).OrderBy(name => name));
                Assert.Equal(11, Read(Path.Combine(subfolder, "Orders.xls"), 0).Length);
                // Each message is cut to at most Demo.Length (62) characters. The demo warning
                // then equals Demo, and the 35-character completion message stays whole, since
                // Math.Min keeps Substring within its length.
                Assert.Equal(new[] { Demo, Completed }, user.Messages.Select(message => message.Substring(0, Math.Min(message.Length, Demo.Length))));
            }
        }
        
        [Fact]
        public void PerDatabaseNamesSheetsWithinExcelsRules() {
            // A copy of Shop.mdb whose table Order Details is named Order/Details, as Access allows.
            database = Path.Combine(folder, "Slash.mdb");
            Encoding bytes = Encoding.GetEncoding("iso-8859-1");
            // Latin-1 maps every byte to one character and back, so the text round trip rewrites
            // the file byte for byte. The same-length replacement changes only the matched run.
            File.WriteAllText(database, bytes.GetString(File.ReadAllBytes(User.Shop)).Replace("r\0 \0D\0", "r\0/\0D\0"), bytes);
            using (User user = new User()) {
                Convert convert = Prepare(user, "Order/Details");
                convert.RadioButton1.PerformClick();
                convert.Button2.PerformClick();
                // Excel forbids a slash in sheet names, so the sheet gets an underscore in its
                // place.
                Assert.Equal(new[] { "Order_Details", "Sheet1" }, SheetNames(Path.Combine(folder, "Slash.xls")));
                Assert.Equal(Completed, user.Messages[1]);
            }
        }
        
        [Fact]
        public void PerTableXlsxWritesCheckedTablesOnly() {
            using (User user = new User()) {
                Convert convert = Prepare(user, "Order Details");
                convert.RadioButton2.PerformClick();
                convert.RadioButton6.PerformClick();
                convert.Button2.PerformClick();
                string file = Path.Combine(folder, "Order Details.xlsx");
                // There is only one file because unchecked tables are skipped and per-table export
                // writes straight into the path folder.
                Assert.Equal(new[] { file }, Directory.GetFiles(folder));
                Assert.Equal(new[] { "Line|Item", "1|Widget", "2|Gadget, large" }, Read(file, 0));
                Assert.Equal(Completed, user.Messages[1]);
            }
        }
        
        [Fact]
        public void EmptyPathAsksForOneAndWritesNothing() {
            using (User user = new User()) {
                Convert convert = Prepare(user, "Customers");
                convert.TextBox1.Text = "";
                convert.RadioButton1.PerformClick();
                convert.Button2.PerformClick();
                Assert.Equal(new[] { "Please Select Saving Path " }, user.Messages);
                // The bar stays at zero, so the export stopped before starting.
                Assert.Equal(0, convert.ProgressBar1.Value);
            }
        }
    }
}
