namespace AccessToExcel {
    using System.Collections;
    using System.Data.OleDb;
    using System.Windows.Forms;
    
    // Holds the open database for Convert; Form1 sets both when it opens one.
    public class Form2 : Form {
        
        // A connection to the open database, left closed: Convert opens and closes it itself.
        public static OleDbConnection Con;
        
        // The names of the database's tables; the exports are complete when this many are written.
        public static ArrayList tblArray = new ArrayList();
    }
}
