/*
 * Tests opening a database from the main window through the User helper. The tests set its
 * FileName before clicking Open and check its Messages. Results are read from the static members
 * that Form1 and Form2 share.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccessToExcel.Tests {
    public class DatabaseTests {
        
        [Fact]
        public void OpenListsTablesUnderOneRootNode() {
            using (User user = new User()) {
                Form1 main = user.Open(User.Shop);
                // Opened a second time, the file replaces the list rather than adding to it.
                main.Button1.PerformClick();
                Assert.Single(Form1.TreeView1.Nodes);
                Assert.Equal(new[] { "Customers", "Order Details", "Orders" }, Form1.TreeView1.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("Shop", Form1.fname);
                // It is three, not six, because tblArray is also cleared on every open.
                Assert.Equal(3, Form2.tblArray.Count);
                Assert.Empty(user.Messages);
            }
        }
        
        [Fact]
        public void PreviewTableShowsTableRowsWithNulls() {
            using (User user = new User()) {
                Convert convert = user.Convert(user.Open(User.Shop));
                convert.PreviewTable("Customers", Form2.Con);
                Assert.Equal(new[] { "Id", "Name", "City" }, convert.DataGridView1.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                Assert.Equal(3, convert.DataGridView1.RowCount);
                // The indexer takes column then row. So [1, 2] is the Name of the third row, and
                // [2, 1] is the City of the second row, which is null and shows as DBNull.Value
                // rather than an empty string.
                Assert.Equal("Chloé Dupont", convert.DataGridView1[1, 2].Value);
                Assert.Equal(DBNull.Value, convert.DataGridView1[2, 1].Value);
                convert.PreviewTable("Order Details", Form2.Con);
                Assert.Equal("Gadget, large", convert.DataGridView1[1, 1].Value);
            }
        }
        
        [Fact]
        public void FileThatIsNoDatabaseShowsItsErrorAndListsNothing() {
            string file = Path.Combine(Path.GetTempPath(), "NotADatabase.mdb");
            File.WriteAllText(file, "not a database");
            using (User user = new User()) {
                Form1 main = user.Open(User.Shop);
                user.FileName = file;
                main.Button1.PerformClick();
                // The handler clears the tree before trying the file, so the Shop tables from the
                // first open are gone too.
                Assert.Empty(Form1.TreeView1.Nodes);
                Assert.Equal(new[] { "Couldn't open database." }, user.Messages);
            }
        }
    }
}
