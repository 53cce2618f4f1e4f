/*
 * Sets the about dialog's warning text on load and handles its buttons and links. Ok closes the
 * form; each link label and Buy Now pass a fixed address to Process.Start. The designer half of
 * this partial class attaches these handlers through its control property setters.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace AccessToExcel
{
    public partial class AboutBox1 : Form
    {
      

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            
            // Replaces the designer's "Label7" placeholder; the label keeps its fixed 408x55 size,
            // so longer text may be cut off.
            Label7.Text = "This Computer Program is Protected by copyright Low and International treaties.  Unauthorized reproduction distribution of this program is strictly prohibited.\r\n\r\n (c)Copyright 2016! caldeVik Software. ";
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example/access-to-excel-conversion.html");
        }

        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The mailto: prefix marks this as a mail address rather than a web page.
            Process.Start("mailto:support@vendor.example");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Process.Start("http://buynow.vendor.example/accesstoexcel-purchase.html");
        }
    }
}
