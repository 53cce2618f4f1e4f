/*
 * Exports the tables of an OLE DB database to Excel through Office interop, from a small dialog.
 * The user picks an export method (one workbook with a sheet per table, or one file per table) and
 * a file format, then browses to a folder in which a timestamped subfolder is made, and presses
 * Export. Each checked child of the first root node in Form1.TreeView1 names a table. PreviewTable
 * loads that table into the hidden grid, and the export code then copies the grid's headers and at
 * most its first 10 rows into Excel cells. The grid is the only hand-off between loading and
 * writing, so PreviewTable must run before each sheet or file is written.
 */
namespace AccessToExcel {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    /// <summary>
    /// Every control is reached through a property whose setter attaches that control's event
    /// handlers. Assigning a control therefore also wires its events.
    /// </summary>
    [DesignerGenerated()]
    public class Convert : Form {
        
        /// <summary>
        /// Load is hooked before InitializeComponent. InitializeComponent assigns the controls
        /// through the properties, so the Click and CheckedChanged handlers are attached once it
        /// returns.
        /// </summary>
        public Convert() : base() {
            this.Load += new System.EventHandler(this.Convert_Load);
            exportedCount = 0;
            misValue = System.Reflection.Missing.Value;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // The finally makes sure the base form is disposed even if disposing the component
            // container throws.
            try {
                if ((disposing && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Convert));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.RadioButton6 = new System.Windows.Forms.RadioButton();
            this.RadioButton5 = new System.Windows.Forms.RadioButton();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.RadioButton4 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Label3 = new System.Windows.Forms.Label();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.GroupBox1.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GroupBox4);
            this.GroupBox1.Controls.Add(this.GroupBox3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.RadioButton2);
            this.GroupBox1.Controls.Add(this.RadioButton1);
            this.GroupBox1.Location = new System.Drawing.Point(3, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(450, 204);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Export Method";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.RadioButton6);
            this.GroupBox4.Controls.Add(this.RadioButton5);
            this.GroupBox4.Location = new System.Drawing.Point(43, 139);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(381, 59);
            this.GroupBox4.TabIndex = 5;
            this.GroupBox4.TabStop = false;
            // 
            // RadioButton6
            // 
            this.RadioButton6.Location = new System.Drawing.Point(209, 23);
            this.RadioButton6.Name = "RadioButton6";
            this.RadioButton6.Size = new System.Drawing.Size(166, 24);
            this.RadioButton6.TabIndex = 1;
            this.RadioButton6.TabStop = true;
            this.RadioButton6.Text = "XLSX  (Excel 2007 - 2016)";
            this.RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton5
            // 
            this.RadioButton5.AutoSize = true;
            this.RadioButton5.Checked = true;
            this.RadioButton5.Location = new System.Drawing.Point(27, 23);
            this.RadioButton5.Name = "RadioButton5";
            this.RadioButton5.Size = new System.Drawing.Size(122, 17);
            this.RadioButton5.TabIndex = 0;
            this.RadioButton5.TabStop = true;
            this.RadioButton5.Text = "XLS (Excel 97-2003)";
            this.RadioButton5.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.RadioButton4);
            this.GroupBox3.Controls.Add(this.RadioButton3);
            this.GroupBox3.Location = new System.Drawing.Point(43, 51);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(381, 59);
            this.GroupBox3.TabIndex = 4;
            this.GroupBox3.TabStop = false;
            // 
            // RadioButton4
            // 
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.Location = new System.Drawing.Point(209, 22);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new System.Drawing.Size(147, 17);
            this.RadioButton4.TabIndex = 1;
            this.RadioButton4.TabStop = true;
            this.RadioButton4.Text = "XLSX (Excel 2007 - 2016)";
            this.RadioButton4.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Checked = true;
            this.RadioButton3.Location = new System.Drawing.Point(27, 22);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(122, 17);
            this.RadioButton3.TabIndex = 0;
            this.RadioButton3.TabStop = true;
            this.RadioButton3.Text = "XLS (Excel 97-2003)";
            this.RadioButton3.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label2.Location = new System.Drawing.Point(149, 106);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(287, 30);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "This method will export each tables in separate excel files";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label1.Location = new System.Drawing.Point(165, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(259, 24);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "This method will export all tables in a single excel file";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(18, 116);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(100, 17);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "Excel Per Table";
            this.RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Location = new System.Drawing.Point(18, 28);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(119, 17);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Excel Per Database";
            this.RadioButton1.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Button1);
            this.GroupBox2.Controls.Add(this.TextBox1);
            this.GroupBox2.Location = new System.Drawing.Point(3, 222);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(450, 67);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Destination Path.";
            // 
            // Button1
            // 
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button1.Location = new System.Drawing.Point(350, 25);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(86, 26);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Browse ";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(9, 25);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(335, 20);
            this.TextBox1.TabIndex = 0;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(46, 335);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(129, 28);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Export";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(269, 335);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(126, 28);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "Cancel";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(3, 295);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(449, 14);
            this.ProgressBar1.TabIndex = 4;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(284, 316);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(168, 13);
            this.Label3.TabIndex = 5;
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.DataGridView1.Location = new System.Drawing.Point(502, 16);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.Size = new System.Drawing.Size(10, 135);
            this.DataGridView1.TabIndex = 6;
            this.DataGridView1.Visible = false;
            // 
            // Convert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 371);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Convert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "caldeVik Access To Excel Converter";
            this.TopMost = true;
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        
        internal virtual System.Windows.Forms.GroupBox GroupBox1 {
            [DebuggerNonUserCode()]
            get {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._GroupBox1 = value;
            }
        }
        private System.Windows.Forms.GroupBox _GroupBox1;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton2 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // The handler is detached from the old control before the field changes and
                // attached to the new one. Replacing the control therefore moves the subscription
                // instead of leaving the old control live. RadioButton1 and RadioButton2 both
                // route to RadioButton1_CheckedChanged.
                System.EventHandler value1 = new System.EventHandler(this.RadioButton1_CheckedChanged);
                if ((this._RadioButton2 != null)) {
                    this._RadioButton2.CheckedChanged -= value1;
                }
                this._RadioButton2 = value;
                if ((this._RadioButton2 != null)) {
                    this._RadioButton2.CheckedChanged += value1;
                }
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton2;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton1 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                System.EventHandler value1 = new System.EventHandler(this.RadioButton1_CheckedChanged);
                if ((this._RadioButton1 != null)) {
                    this._RadioButton1.CheckedChanged -= value1;
                }
                this._RadioButton1 = value;
                if ((this._RadioButton1 != null)) {
                    this._RadioButton1.CheckedChanged += value1;
                }
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton1;
        
        internal virtual System.Windows.Forms.Label Label1 {
            [DebuggerNonUserCode()]
            get {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._Label1 = value;
            }
        }
        private System.Windows.Forms.Label _Label1;
        
        internal virtual System.Windows.Forms.Label Label2 {
            [DebuggerNonUserCode()]
            get {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._Label2 = value;
            }
        }
        private System.Windows.Forms.Label _Label2;
        
        internal virtual System.Windows.Forms.GroupBox GroupBox2 {
            [DebuggerNonUserCode()]
            get {
                return this._GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._GroupBox2 = value;
            }
        }
        private System.Windows.Forms.GroupBox _GroupBox2;
        
        internal virtual System.Windows.Forms.Button Button1 {
            [DebuggerNonUserCode()]
            get {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Button1 opens the folder browser through Button1_Click.
                System.EventHandler value1 = new System.EventHandler(this.Button1_Click);
                if ((this._Button1 != null)) {
                    this._Button1.Click -= value1;
                }
                this._Button1 = value;
                if ((this._Button1 != null)) {
                    this._Button1.Click += value1;
                }
            }
        }
        private System.Windows.Forms.Button _Button1;
        
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            [DebuggerNonUserCode()]
            get {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._TextBox1 = value;
            }
        }
        private System.Windows.Forms.TextBox _TextBox1;
        
        internal virtual System.Windows.Forms.Button Button2 {
            [DebuggerNonUserCode()]
            get {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Button2 starts the export through Button2_Click.
                System.EventHandler value1 = new System.EventHandler(this.Button2_Click);
                if ((this._Button2 != null)) {
                    this._Button2.Click -= value1;
                }
                this._Button2 = value;
                if ((this._Button2 != null)) {
                    this._Button2.Click += value1;
                }
            }
        }
        private System.Windows.Forms.Button _Button2;
        
        internal virtual System.Windows.Forms.Button Button3 {
            [DebuggerNonUserCode()]
            get {
                return this._Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Button3 closes the form through Button3_Click.
                System.EventHandler value1 = new System.EventHandler(this.Button3_Click);
                if ((this._Button3 != null)) {
                    this._Button3.Click -= value1;
                }
                this._Button3 = value;
                if ((this._Button3 != null)) {
                    this._Button3.Click += value1;
                }
            }
        }
        private System.Windows.Forms.Button _Button3;
        
        internal virtual System.Windows.Forms.GroupBox GroupBox4 {
            [DebuggerNonUserCode()]
            get {
                return this._GroupBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._GroupBox4 = value;
            }
        }
        private System.Windows.Forms.GroupBox _GroupBox4;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton6 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._RadioButton6 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton6;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton5 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._RadioButton5 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton5;
        
        internal virtual System.Windows.Forms.GroupBox GroupBox3 {
            [DebuggerNonUserCode()]
            get {
                return this._GroupBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._GroupBox3 = value;
            }
        }
        private System.Windows.Forms.GroupBox _GroupBox3;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton4 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._RadioButton4 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton4;
        
        internal virtual System.Windows.Forms.RadioButton RadioButton3 {
            [DebuggerNonUserCode()]
            get {
                return this._RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._RadioButton3 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton3;
        
        internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
            [DebuggerNonUserCode()]
            get {
                return this._FolderBrowserDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._FolderBrowserDialog1 = value;
            }
        }
        private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
        
        internal virtual System.Windows.Forms.ProgressBar ProgressBar1 {
            [DebuggerNonUserCode()]
            get {
                return this._ProgressBar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._ProgressBar1 = value;
            }
        }
        private System.Windows.Forms.ProgressBar _ProgressBar1;
        
        internal virtual System.Windows.Forms.Label Label3 {
            [DebuggerNonUserCode()]
            get {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._Label3 = value;
            }
        }
        private System.Windows.Forms.Label _Label3;
        
        /// <summary>
        /// The grid is invisible and sits at x=502, outside the 460-pixel client area. It works
        /// only as a buffer that PreviewTable fills and the export methods read. AllowUserToAddRows
        /// is false, so RowCount counts data rows only, with no placeholder new-row.
        /// </summary>
        internal virtual System.Windows.Forms.DataGridView DataGridView1 {
            [DebuggerNonUserCode()]
            get {
                return this._DataGridView1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._DataGridView1 = value;
            }
        }
        private System.Windows.Forms.DataGridView _DataGridView1;
        
        public OleDbConnection Con;
        
        /// <summary>
        /// Holds the progress value after the last table loop. After the loop it becomes the new
        /// Maximum when fewer tables were exported than the initial count.
        /// </summary>
        private int exportedCount;
        
        private Workbook book;
        
        private Worksheet sheet;
        
        /// <summary>
        /// Each export method assigns a fresh Excel instance and workbook here, so these fields
        /// only refer to the most recent export.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application ExcelApp;
        
        private Workbook WorkBook;
        
        private Worksheet WorkSheet;
        
        /// <summary>
        /// Missing.Value, passed for optional COM arguments that are left out in the Close calls.
        /// </summary>
        private object misValue;
        
        /// <summary>
        /// It reads RadioButton1 whatever the sender is. The two buttons share GroupBox1, so
        /// checking one unchecks the other. With RadioButton1 checked, only the single-workbook
        /// format choices (GroupBox3) are enabled; otherwise only the per-table choices (GroupBox4)
        /// are.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, System.EventArgs e) {
            if (this.RadioButton1.Checked) {
              this.GroupBox3.Enabled = true;
              this.GroupBox4.Enabled = false;
            }
            else {
              this.GroupBox3.Enabled = false;
              this.GroupBox4.Enabled = true;
            }
        }
        
        /// <summary>
        /// Neither export method is checked at start, so both format groups stay disabled until the
        /// user picks one.
        /// </summary>
        private void Convert_Load(object sender, System.EventArgs e) {
            GroupBox3.Enabled = false;
            GroupBox4.Enabled = false;
        }
        
        private void Button1_Click(object sender, System.EventArgs e) {
            string foldername;
            // The subfolder name is this prefix plus the time as "hhmmss" on a 12-hour clock. For
            // example, 1:05:09 PM gives "caldevik_AccessToExcel_010509", the same as 1:05:09 AM.
            foldername = "caldevik_AccessToExcel_";
            if ((FolderBrowserDialog1.ShowDialog() == DialogResult.OK)) {
                TextBox1.Text = FolderBrowserDialog1.SelectedPath;
                // creating new sub folder
                System.IO.DirectoryInfo fol = new System.IO.DirectoryInfo(TextBox1.Text + "\\" + foldername + System.DateTime.Now.ToString("hhmmss"));
                // An existing folder with the same name is reused rather than recreated.
                if ((fol.Exists == false)) {
                    fol.Create();
                }
                // The text box now holds the subfolder's path. The export methods read it as their
                // output folder.
                TextBox1.Text = fol.ToString();
                GroupBox2.Enabled = true;
            }
        }
        
        /// <summary>
        /// An empty path only shows a prompt. With a path but neither method checked, nothing
        /// happens.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e) {
            if ((TextBox1.Text != "")) {
                // The single-workbook method is chosen; its format comes from RadioButton3 or
                // RadioButton4.
                if (RadioButton1.Checked) {
                    MessageBox.Show("This is Demo limitation! only 10 Data convert Access to excel." + Environment.NewLine + " Please Purchase Full version to convert Access to Excel", "caldeVik Convert Access To Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ExportToExcelDatabase();
                }
                else {
                    // The per-table method is chosen; its format comes from RadioButton5 or
                    // RadioButton6.
                    if (RadioButton2.Checked) {
                        MessageBox.Show("This is Demo limitation! only 10 Data convert Access to excel." + Environment.NewLine + " Please Purchase Full version to convert Access to Excel", "caldeVik Convert Access To Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ExporttoExceltable();
                    }
                }
            } else
            {
                  MessageBox.Show("Please Select Saving Path ", "caldeVik Access to Excel converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Closes the form without stopping an export; exports run synchronously on this thread.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Writes the current contents of DataGridView1 to a new workbook saved as Sortie\Table.xls
        /// in the Excel 97-2003 format. PreviewTable must have loaded the table into the grid
        /// first. The connection argument is not read here. Any exception is shown in a message box
        /// and the method returns null.
        /// </summary>
        public object Exportto_xls_ToTab(string Table, string Sortie, System.Data.OleDb.OleDbConnection Cn) {
            // declare just a standard new row/col variable for for loops
            int x = 0;
            int i = 0;
            try {
           
              // A separate Excel instance is started for this one file and quit after the save.
              ExcelApp = new Microsoft.Office.Interop.Excel.Application();
              WorkBook = ExcelApp.Workbooks.Add(System.Reflection.Missing.Value);
              WorkSheet = ((Worksheet)(WorkBook.ActiveSheet));
              i = 1;
              // Row 1 gets the grid's column headers, left to right from column 1, because Excel
              // cells are 1-based.
              foreach (DataGridViewColumn col in DataGridView1.Columns) {
                  WorkSheet.Cells[1, i] = col.HeaderText;
                  i = (i + 1);
              }
              // Finally loop though the grid and paste each column, row by row into Excel
              for (x = 0; (x <= (DataGridView1.RowCount - 1)); x++) {
                  // The grid is 0-based and the sheet is 1-based with a header row. Grid cell
                  // [column i-1, row x] therefore lands in sheet cell (x+2, i); for example, grid
                  // column 0, row 0 goes to A2.
                  for (i = 1; (i <= DataGridView1.ColumnCount); i++) {
                      // Only grid rows 0 through 9 are written, so each sheet holds at most 10
                      // data rows below the header. The loop still walks every grid row.
                      if (x < 10) {
                      	WorkSheet.Cells[(x + 2), i] = DataGridView1[(i - 1), x].Value.ToString();
                      }
                  }
              }
              // For Sortie "C:\out" and Table "Orders", the file is C:\out\Orders.xls, saved with
              // xlExcel8, the 97-2003 format.
              WorkBook.SaveAs((Sortie + ("\\" + (Table + ".xls"))), Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value , Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
              WorkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
              ExcelApp.Quit();
            }
            catch (Exception ex) {
             // show errors in a popup
             Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
      // It returns null whether the save succeeded or an error was shown.
      return null;
        }

        /// <summary>
        /// Same steps as Exportto_xls_ToTab, but the file name ends in .xlsx. The file format
        /// argument of SaveAs is left as Missing, so Excel picks the format.
        /// </summary>
        public object Exportto_xlsx(string Table, string Sortie, System.Data.OleDb.OleDbConnection Cn) {
            // declare just a standard new row/col variable for for loops
            int x = 0;
            int i = 0;
            try {
           
              ExcelApp = new Microsoft.Office.Interop.Excel.Application();
              WorkBook = ExcelApp.Workbooks.Add(System.Reflection.Missing.Value);
              WorkSheet = ((Worksheet)(WorkBook.ActiveSheet));
              i = 1;
              foreach (DataGridViewColumn col in DataGridView1.Columns) {
                  WorkSheet.Cells[1, i] = col.HeaderText;
                  i = (i + 1);
              }
              // Finally loop though the grid and paste each column, row by row into Excel
              for (x = 0; (x <= (DataGridView1.RowCount - 1)); x++) {
                  for (i = 1; (i <= DataGridView1.ColumnCount); i++) {
                      if (x < 10) {
                      	WorkSheet.Cells[(x + 2), i] = DataGridView1[(i - 1), x].Value.ToString();
                      }
                  }
              }
              // The name is Sortie\Table.xlsx; only the extension and the omitted format differ
              // from the .xls export.
              WorkBook.SaveAs((Sortie + ("\\" + (Table + ".xlsx"))),System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value , Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
              WorkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
              ExcelApp.Quit();
            }
            catch (Exception ex) {
             // show errors in a popup
             Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
            return null;
        }

      // Export Table
        public void ExporttoExceltable() {
            // Exports each checked table to its own file in the chosen folder. Each table first
            // goes through PreviewTable, then through the .xls or .xlsx writer, depending on
            // RadioButton5.
            string sortie = TextBox1.Text;
            ProgressBar1.Value = 0;
            // Maximum starts at the count of tblArray, so Value never passes it.
            ProgressBar1.Maximum = Form2.tblArray.Count;
            if ((sortie != "")) {
              // The tables are the child nodes of the first root node in Form1.TreeView1. A node
              // is exported only when it is checked, and its text is used as the table name.
              foreach (TreeNode node in AccessToExcel.Form1.TreeView1.Nodes[0].Nodes) {
                // The format test sits inside the loop, but the radio buttons do not change during
                // it, so every table gets the same format.
                if ((RadioButton5.Checked == true)) {
                  if (node.Checked) {
                    string Table = node.Text;
                    Label3.Text = "Please Wait....";
                    PreviewTable(Table, Form2.Con);
                    // The export method starts its own Excel and quits it when the file is saved.
                    Exportto_xls_ToTab(Table, sortie, Form2.Con);
                    // The writers show their own errors instead of throwing. The bar therefore
                    // counts tables processed, including one whose save failed.
                    ProgressBar1.Value = (ProgressBar1.Value + 1);
                  }
                }
                else {
                  if (node.Checked) {
                    string Table = node.Text;
                    Label3.Text = "Please Wait....";
                    PreviewTable(Table, Form2.Con);
                    Exportto_xlsx(Table, sortie, Form2.Con);
                    ProgressBar1.Value = (ProgressBar1.Value + 1);
                  }
                }
                // exportedCount follows the number of tables exported so far and is used to bound
                // Maximum after the loop.
                exportedCount = ProgressBar1.Value;
              }
              // For example, if tblArray holds 5 entries and 3 nodes are checked, Value ends at 3
              // and Maximum drops from 5 to 3. The equality test below then passes. With no
              // checked nodes, Maximum drops to 0 and the completion message still appears.
              if ((exportedCount < ProgressBar1.Maximum)) {
                ProgressBar1.Maximum = exportedCount;
              }
              // Completion is judged against the number of checked tables, as in the
              // single-workbook export.
              if ((ProgressBar1.Maximum == ProgressBar1.Value)) {
                Label3.Text = "Conversion Process Completed";
                MessageBox.Show("Export Access To Excel is completed", "caldeVik Convert Access To Excel Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Value goes back to 0, but Maximum keeps its lowered value until the next export
                // resets it from tblArray.
                ProgressBar1.Value = 0;
              }
            }
        }

      // Export DataBase
        public void ExportToExcelDatabase() {
            // Puts every checked table into one workbook, one worksheet per table, and saves it
            // once as sortie\fname with the extension for the format chosen by RadioButton3 or
            // RadioButton4. One Excel instance serves the whole loop and is quit after the save.
            string fname;
            Microsoft.Office.Interop.Excel.Worksheet xlNewSheet;
            string sortie = TextBox1.Text;
            ProgressBar1.Value = 0;
            ProgressBar1.Maximum = Form2.tblArray.Count;
            if ((sortie != "")) {
                // Create the Excel object
                ExcelApp = ((Microsoft.Office.Interop.Excel.Application)(Interaction.CreateObject("Excel.Application", "")));
                // Creating WorkBook because WorkBook Is Where the Excel saving happens
                WorkBook = ExcelApp.Workbooks.Add(System.Reflection.Missing.Value);
                // The workbook's file name comes from Form1.fname, not from a table name.
                fname = AccessToExcel.Form1.fname;
                // RadioButton3 and RadioButton4 share GroupBox3, and RadioButton3 starts checked,
                // so one of these two branches runs.
                if (RadioButton3.Checked) {
                    // *************************
                    // XLS
                    // *************************
                    foreach (TreeNode node in AccessToExcel.Form1.TreeView1.Nodes[0].Nodes) {
                        if (node.Checked) {
                          string Table = node.Text;
                          Label3.Text = "Please Wait....";
                          PreviewTable(Table, Form2.Con);
                          // This Open runs after PreviewTable has closed the connection, so the
                          // connection is open while the sheet is built; the Close below runs for
                          // every node, checked or not.
                          Form2.Con.Open();
                          // With no Before or After argument, Excel inserts the sheet before the
                          // active sheet and makes it active. The sheets therefore end up in
                          // reverse tree order, ahead of the default sheets Workbooks.Add created.
                          xlNewSheet = ((Microsoft.Office.Interop.Excel.Worksheet)(ExcelApp.Worksheets.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value)));
                          // Excel rejects sheet names longer than 31 characters and names with
                          // the characters : \ / ? * [ ], so those become "_" and the name is cut
                          // to 31 characters.
                          xlNewSheet.Name = System.Text.RegularExpressions.Regex.Replace(Table, @"[:\\/?*\[\]]", "_").Substring(0, Math.Min(Table.Length, 31));
                          int i = 1;
                          foreach (DataGridViewColumn col in DataGridView1.Columns) {
                              xlNewSheet.Cells[1, i] = col.HeaderText;
                              i = (i + 1);
                          }
                          // Same layout as the single-file writers: the header goes in row 1, grid
                          // row x goes to sheet row x+2, and only grid rows 0 to 9 are copied.
                          for (int x = 0; (x <= (DataGridView1.RowCount - 1)); x++) {
                              for (i = 1; (i <= DataGridView1.ColumnCount); i++) {
                                  if (x < 10) {
                                  	xlNewSheet.Cells[(x + 2), i] = DataGridView1[(i - 1), x].Value.ToString();
                                  }
                              }
                          }
                          // Only checked tables advance the bar; exportedCount copies it after
                          // every node.
                          ProgressBar1.Value = (ProgressBar1.Value + 1);
                        }
                        Form2.Con.Close();
                        exportedCount = ProgressBar1.Value;
                    }
                    // Lowers Maximum to the number of sheets written, as in the per-table export.
                    if ((exportedCount < ProgressBar1.Maximum)) {
                        ProgressBar1.Maximum = exportedCount;
                    }
                    // Saved with xlExcel8, the 97-2003 format; no backup is created, and conflicts
                    // are left to the user. The file is added to Excel's recent-files list.
                    WorkBook.SaveAs((sortie + ("\\" + (fname + ".xls"))), Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8, System.Reflection.Missing.Value, System.Reflection.Missing.Value, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    // SaveChanges is true and the other optional arguments are omitted through
                    // misValue.
                    WorkBook.Close(true, misValue, misValue);
                    ExcelApp.Quit();
                } else if (RadioButton4.Checked) {
                    // *************************
                    // XLSX
                    // *************************
                    foreach (TreeNode node in AccessToExcel.Form1.TreeView1.Nodes[0].Nodes) {
                        if (node.Checked) {
                          string Table = node.Text;
                          Label3.Text = "Please Wait....";
                          PreviewTable(Table, Form2.Con);
                          Form2.Con.Open();
                          xlNewSheet = ((Microsoft.Office.Interop.Excel.Worksheet)(ExcelApp.Worksheets.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value)));
                          // Each replaced character becomes exactly one "_", so the cleaned name
                          // is as long as Table and the Substring bound is valid. For example,
                          // "Sales/2020[Q1]" becomes "Sales_2020_Q1_". Excel also requires sheet
                          // names to be unique within a workbook.
                          xlNewSheet.Name = System.Text.RegularExpressions.Regex.Replace(Table, @"[:\\/?*\[\]]", "_").Substring(0, Math.Min(Table.Length, 31));
                          int j = 1;
                          foreach (DataGridViewColumn col in DataGridView1.Columns) {
                              xlNewSheet.Cells[1, j] = col.HeaderText;
                              j = (j + 1);
                          }
                          for (int x = 0; (x <= (DataGridView1.RowCount - 1)); x++) {
                              for (j = 1; (j <= DataGridView1.ColumnCount); j++) {
                                  if (x < 10) {
                                  	xlNewSheet.Cells[(x + 2), j] = DataGridView1[(j - 1), x].Value.ToString();
                                  }
                              }
                          }
                          ProgressBar1.Value = (ProgressBar1.Value + 1);
                        }
                        Form2.Con.Close();
                        exportedCount = ProgressBar1.Value;
                    }
                    if ((exportedCount < ProgressBar1.Maximum)) {
                        ProgressBar1.Maximum = exportedCount;
                    }
                    // Saved with xlOpenXMLWorkbook, the .xlsx format, with the same backup,
                    // conflict and recent-files settings as the .xls branch.
                    WorkBook.SaveAs((sortie + ("\\" + (fname + ".xlsx"))), Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, System.Reflection.Missing.Value, System.Reflection.Missing.Value, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    // Marks the workbook as saved before it closes.
                    WorkBook.Saved = true;
                    WorkBook.Close(true, misValue, misValue);
                    ExcelApp.Quit();
                }
                // Maximum was lowered to the number of exported tables, so the completion message
                // appears once every checked table is written.
                if ((ProgressBar1.Maximum == ProgressBar1.Value)) {
                    Label3.Text = "Conversion Process Completed";
                    MessageBox.Show("Export Access To Excel is completed", "caldeVik Access to Excel converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ProgressBar1.Value = 0;
                }
            }
        }
        /// <summary>
        /// Loads every row of one table into DataGridView1 through the given connection. The
        /// connection is opened and closed here, so callers must pass it closed; calling Open on an
        /// open connection throws.
        /// </summary>
        public void PreviewTable(string Table, System.Data.OleDb.OleDbConnection Cn) {
            OleDbDataAdapter dc;
            DataSet ds = new DataSet();
            Cn.Open();
            // The name goes inside square brackets, with each "]" doubled so it cannot end the
            // identifier early. For example, table a]b gives SELECT * FROM [a]]b].
            dc = new OleDbDataAdapter(("SELECT * FROM [" + Table.Replace("]", "]]") + "]"), Cn);
            try {
                // The DataTable is named after the table, which is what DataMember selects below.
                // The finally closes the connection even when the query fails.
                dc.Fill(ds, Table);
            }
            finally {
                Cn.Close();
            }
            // DataSource is cleared first so the new DataMember is not checked against the
            // previous DataSet, which has no table by that name. DataSource is set again last, so
            // the grid binds to the new table.
            DataGridView1.DataSource = null;
            DataGridView1.DataMember = Table;
            DataGridView1.DataSource = ds;
            dc.Dispose();
            ds.Dispose();
        }
    }
}
