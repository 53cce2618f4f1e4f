using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;

namespace AccessToExcel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public sealed partial class AboutBox1 : Form
	{
		private IContainer components;
		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;
		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("GroupBox2")]
		private GroupBox _GroupBox2;
		[AccessedThroughProperty("LinkLabel3")]
		private LinkLabel _LinkLabel3;
		[AccessedThroughProperty("LinkLabel2")]
		private LinkLabel _LinkLabel2;
		[AccessedThroughProperty("LinkLabel1")]
		private LinkLabel _LinkLabel1;
		[AccessedThroughProperty("Label6")]
		private Label _Label6;
		[AccessedThroughProperty("Label5")]
		private Label _Label5;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("GroupBox3")]
		private GroupBox _GroupBox3;
		[AccessedThroughProperty("Label7")]
		private Label _Label7;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[DebuggerNonUserCode()]
		public AboutBox1() : base()
		{
			Load += AboutBox1_Load;
			InitializeComponent();
		}
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		// Required by the Windows Form Designer
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox1));
			this.PictureBox1 = new PictureBox();
			this.GroupBox1 = new GroupBox();
			this.Label3 = new Label();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.GroupBox2 = new GroupBox();
			this.LinkLabel3 = new LinkLabel();
			this.LinkLabel2 = new LinkLabel();
			this.LinkLabel1 = new LinkLabel();
			this.Label6 = new Label();
			this.Label5 = new Label();
			this.Label4 = new Label();
			this.GroupBox3 = new GroupBox();
			this.Label7 = new Label();
			this.Button1 = new Button();
			this.Button2 = new Button();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			//PictureBox1
			//
			this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new Point(18, 23);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(133, 89);
			this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new Point(157, 15);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(329, 97);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Software Info.";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(15, 74);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(297, 13);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "Copyright (c)2016. caldeVik Software ! All Rights Reserved.";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(12, 47);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(167, 13);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "Software Version:      Version-  1.0";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(15, 27);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(239, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Software Name:         Access To Excel Converter";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.LinkLabel3);
			this.GroupBox2.Controls.Add(this.LinkLabel2);
			this.GroupBox2.Controls.Add(this.LinkLabel1);
			this.GroupBox2.Controls.Add(this.Label6);
			this.GroupBox2.Controls.Add(this.Label5);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Location = new Point(12, 132);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(472, 104);
			this.GroupBox2.TabIndex = 2;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Software Details & Help:";
			//
			//LinkLabel3
			//
			this.LinkLabel3.AutoSize = true;
			this.LinkLabel3.Location = new Point(169, 76);
			this.LinkLabel3.Name = "LinkLabel3";
			this.LinkLabel3.Size = new Size(121, 13);
			this.LinkLabel3.TabIndex = 5;
			this.LinkLabel3.TabStop = true;
			this.LinkLabel3.Text = "support@vendor.example";
			//
			//LinkLabel2
			//
			this.LinkLabel2.AutoSize = true;
			this.LinkLabel2.Location = new Point(169, 50);
			this.LinkLabel2.Name = "LinkLabel2";
			this.LinkLabel2.Size = new Size(289, 13);
			this.LinkLabel2.TabIndex = 4;
			this.LinkLabel2.TabStop = true;
			this.LinkLabel2.Text = "http://www.vendor.example/access-to-excel-conversion.html";
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Location = new Point(169, 26);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new Size(135, 13);
			this.LinkLabel1.TabIndex = 3;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "http://www.vendor.example";
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new Point(45, 76);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(78, 13);
			this.Label6.TabIndex = 2;
			this.Label6.Text = "Tech. Support:";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(44, 50);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(77, 13);
			this.Label5.TabIndex = 1;
			this.Label5.Text = "Software URL:";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new Point(43, 26);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(79, 13);
			this.Label4.TabIndex = 0;
			this.Label4.Text = "Company URL:";
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.Add(this.Label7);
			this.GroupBox3.Location = new Point(12, 246);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new Size(472, 96);
			this.GroupBox3.TabIndex = 3;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Worning:";
			//
			//Label7
			//
			this.Label7.Location = new Point(43, 27);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(408, 55);
			this.Label7.TabIndex = 0;
			this.Label7.Text = "Label7";
			//
			//Button1
			//
			this.Button1.Location = new Point(323, 356);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(108, 27);
			this.Button1.TabIndex = 4;
			this.Button1.Text = "Ok";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new Point(70, 356);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(108, 27);
			this.Button2.TabIndex = 5;
			this.Button2.Text = "Buy Now";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//AboutBox1
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(498, 392);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.PictureBox1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.Padding = new Padding(9);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "caldeVik Access To Excel Converter ";
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		internal PictureBox PictureBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_PictureBox1 = value;
			}
		}
		internal GroupBox GroupBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_GroupBox1 = value;
			}
		}
		internal Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}
		internal Label Label3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label3 = value;
			}
		}
		internal Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}
		internal GroupBox GroupBox2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_GroupBox2 = value;
			}
		}
		internal LinkLabel LinkLabel3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _LinkLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				LinkLabelLinkClickedEventHandler value_LinkClicked = LinkLabel3_LinkClicked;
				if (_LinkLabel3 != null)
				{
					_LinkLabel3.LinkClicked -= value_LinkClicked;
				}
				_LinkLabel3 = value;
				if (_LinkLabel3 != null)
				{
					_LinkLabel3.LinkClicked += value_LinkClicked;
				}
			}
		}
		internal LinkLabel LinkLabel2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _LinkLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				LinkLabelLinkClickedEventHandler value_LinkClicked = LinkLabel2_LinkClicked;
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.LinkClicked -= value_LinkClicked;
				}
				_LinkLabel2 = value;
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.LinkClicked += value_LinkClicked;
				}
			}
		}
		internal LinkLabel LinkLabel1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _LinkLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				LinkLabelLinkClickedEventHandler value_LinkClicked = LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked -= value_LinkClicked;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked += value_LinkClicked;
				}
			}
		}
		internal Label Label6
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label6 = value;
			}
		}
		internal Label Label5
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label5 = value;
			}
		}
		internal Label Label4
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label4 = value;
			}
		}
		internal GroupBox GroupBox3
		{
			[DebuggerNonUserCode()]
			get
			{
				return _GroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_GroupBox3 = value;
			}
		}
		internal Label Label7
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_Label7 = value;
			}
		}
		internal Button Button1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler value_Click = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= value_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += value_Click;
				}
			}
		}
		internal Button Button2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler value_Click = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= value_Click;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += value_Click;
				}
			}
		}
	}

}
