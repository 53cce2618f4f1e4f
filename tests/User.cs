using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AccessToExcel.Tests {
    // Answers each modal window the program opens, as a user would: reads a message box and
    // presses OK, types FileName into a file dialog and presses Open, presses OK in a folder
    // dialog (on the folder it shows), and hands any other window to Window. On Dispose it closes
    // every window still open.
    sealed class User : IDisposable {
        
        public readonly List<string> Messages = new List<string>();
        
        public string FileName;
        
        public Action<Form> Window;
        
        private readonly Timer timer = new Timer { Interval = 50 };
        
        private readonly HashSet<Form> answered = new HashSet<Form>();
        
        public User() {
            timer.Tick += Answer;
            timer.Start();
        }
        
        private void Answer(object sender, EventArgs e) {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray()) {
                if (!dialog.Modal || !dialog.Visible || !answered.Add(dialog)) {
                    continue;
                }
                // A file or folder dialog shows the same window each time.
                dialog.VisibleChanged += (hidden, args) => answered.Remove(dialog);
                object text = Field(dialog, "msgbox_text");
                object owner = Field(dialog, "owner");
                if (text != null) {
                    Messages.Add((string)text);
                    Press(dialog, "OK");
                }
                else if (owner is FileDialog) {
                    ((ComboBox)Field(owner, "fileNameComboBox")).Text = FileName;
                    Press(dialog, "Open");
                }
                else if (owner is FolderBrowserDialog) {
                    Press(dialog, "OK");
                }
                else {
                    Window(dialog);
                }
            }
        }
        
        private static object Field(object owner, string name) {
            for (Type type = owner.GetType(); type != null; type = type.BaseType) {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) {
                    return field.GetValue(owner);
                }
            }
            return null;
        }
        
        private static void Press(Control window, string text) {
            window.Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
        }
        
        public static readonly string Shop = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shop.mdb");
        
        // Shows the main window, as Main does.
        public Form1 Start() {
            Form1 main = new Form1();
            main.Show();
            return main;
        }
        
        // Opens the file through the main window's Open Database button.
        public Form1 Open(string file) {
            Form1 main = Start();
            FileName = file;
            main.Button1.PerformClick();
            return main;
        }
        
        // Opens the Convert window through the main window's Convert button.
        public Convert Convert(Form1 main) {
            main.Button2.PerformClick();
            return Application.OpenForms.OfType<Convert>().Last();
        }
        
        public void Dispose() {
            timer.Dispose();
            foreach (Form window in Application.OpenForms.Cast<Form>().ToArray()) {
                window.Close();
            }
        }
    }
}
