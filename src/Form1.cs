/*
 * Lists the user tables of a chosen Access file in a check-box tree and leaves the results in
 * static members for the Convert window: Form2.Con holds the closed connection, Form2.tblArray and
 * the root's children get the names in the same order, and fname gets the workbook name. Being
 * static, this state is shared by every window of the program.
 */
namespace AccessToExcel {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    
    // The main window: opens a database, lists its tables with check boxes and opens the Convert
    // and About windows.
    public class Form1 : Form {
        
        // Convert exports the checked children of Nodes[0], and names the single workbook fname.
        public static TreeView TreeView1;
        
        public static string fname;
        
        internal Button Button1;
        
        internal Button Button2;
        
        internal Button Button3;
        
        internal OpenFileDialog OpenFileDialog1;
        
        public Form1() : base() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based parts such as the open
        /// file dialog.
        /// </summary>
        [STAThread()]
        public static void Main() {
            Application.Run(new Form1());
        }
        
        /// <summary>
        /// TreeView1 is static, so each new Form1 replaces the shared tree.
        /// </summary>
        private void InitializeComponent() {
            TreeView1 = new System.Windows.Forms.TreeView();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            TreeView1.CheckBoxes = true;
            TreeView1.Location = new System.Drawing.Point(12, 12);
            TreeView1.Size = new System.Drawing.Size(300, 310);
            this.Button1.Location = new System.Drawing.Point(12, 333);
            this.Button1.Size = new System.Drawing.Size(96, 28);
            this.Button1.Text = "Open Database";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button2.Location = new System.Drawing.Point(114, 333);
            this.Button2.Size = new System.Drawing.Size(96, 28);
            this.Button2.Text = "Convert";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button3.Location = new System.Drawing.Point(216, 333);
            this.Button3.Size = new System.Drawing.Size(96, 28);
            this.Button3.Text = "About";
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            this.OpenFileDialog1.Filter = "Access Database (*.mdb;*.accdb)|*.mdb;*.accdb";
            this.ClientSize = new System.Drawing.Size(324, 373);
            this.Controls.Add(TreeView1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "caldeVik Access To Excel Converter";
        }
        
        // Open Database: lists the user tables of the chosen file under one root node.
        private void Button1_Click(object sender, System.EventArgs e) {
            if ((OpenFileDialog1.ShowDialog() == DialogResult.OK)) {
                string file = OpenFileDialog1.FileName;
                // Both lists are cleared before the try, so a file that fails to open leaves them
                // empty.
                TreeView1.Nodes.Clear();
                Form2.tblArray.Clear();
                try {
                    Form2.Con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file);
                    Form2.Con.Open();
                    // The fourth restriction is the table type, and TABLE keeps user tables while
                    // dropping system tables and views.
                    DataTable tables = Form2.Con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    // Convert opens and closes the connection itself, so it is left closed.
                    Form2.Con.Close();
                    // For Shop.mdb this gives Shop, while the root node keeps the full name
                    // Shop.mdb.
                    fname = System.IO.Path.GetFileNameWithoutExtension(file);
                    TreeNode root = TreeView1.Nodes.Add(System.IO.Path.GetFileName(file));
                    foreach (DataRow row in tables.Rows) {
                        string table = row["TABLE_NAME"].ToString();
                        Form2.tblArray.Add(table);
                        root.Nodes.Add(table);
                    }
                    root.Expand();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.Message, "caldeVik Access to Excel converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        private void Button2_Click(object sender, System.EventArgs e) {
            new Convert().Show();
        }
        
        private void Button3_Click(object sender, System.EventArgs e) {
            new AboutBox1().ShowDialog(this);
        }
    }
}
