/*
 * Tests the windows' life cycle and controls: Main's message loop, the export method enabling one
 * format group at a time, and closing Convert and About by their buttons.
 */
using System.Windows.Forms;
using Xunit;

namespace AccessToExcel.Tests {
    public class WindowTests {
        
        [Fact]
        public void MainRunsForm1() {
            Form shown = null;
            // A Windows Forms timer ticks on the message loop, so it fires only once Main's
            // Application.Run is running. It must be started beforehand because Main blocks, and
            // closing the form ends Run so Main returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                timer.Stop();
                shown = Application.OpenForms[0];
                shown.Close();
            };
            timer.Start();
            Form1.Main();
            Assert.IsType<Form1>(shown);
        }
        
        [Fact]
        public void ExportMethodEnablesItsFormatGroupOnly() {
            using (User user = new User()) {
                Convert convert = new Convert();
                bool[] onLoad = null;
                // Load fires on the first Show, so the handler is attached before it to record
                // both groups' starting states.
                convert.Load += (sender, e) => onLoad = new[] { convert.GroupBox3.Enabled, convert.GroupBox4.Enabled };
                // The first focus goes to the path box, so Excel Per Database is not checked by
                // taking it and Excel Per Table is the first method picked.
                convert.ActiveControl = convert.TextBox1;
                convert.Show();
                Assert.Equal(new[] { false, false }, onLoad);
                Assert.False(convert.RadioButton1.Checked);
                convert.RadioButton2.PerformClick();
                Assert.False(convert.GroupBox3.Enabled);
                Assert.True(convert.GroupBox4.Enabled);
                convert.RadioButton1.PerformClick();
                Assert.True(convert.GroupBox3.Enabled);
                Assert.False(convert.GroupBox4.Enabled);
            }
        }
        
        [Fact]
        public void CancelClosesConvert() {
            using (User user = new User()) {
                Convert convert = user.Convert(user.Start());
                convert.Button3.PerformClick();
                // Closing a form shown with Show disposes it, so IsDisposed proves Cancel closed
                // the window.
                Assert.True(convert.IsDisposed);
            }
        }
        
        [Fact]
        public void AboutShowsWarningAndOkClosesIt() {
            using (User user = new User()) {
                string warning = null;
                // About opens with ShowDialog, which blocks until the box closes, so the reading
                // and the OK click run in this callback on the shown box.
                user.Window = about => {
                    warning = ((AboutBox1)about).Label7.Text;
                    ((AboutBox1)about).Button1.PerformClick();
                };
                user.Start().Button3.PerformClick();
                Assert.StartsWith("This Computer Program is Protected by copyright", warning);
            }
        }
    }
}
