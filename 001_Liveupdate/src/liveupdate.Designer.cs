using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Liveupdate
{
	public partial class liveupdate : Form
	{
		private delegate void BarInvoker(int KbCount);
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if ((disposing && components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.Container components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(liveupdate));
			this.Lbl_Source = new System.Windows.Forms.Label();
			this.List_status = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.PictureBox3 = new System.Windows.Forms.PictureBox();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
			this.SuspendLayout();
			//
			//Lbl_Source
			//
			this.Lbl_Source.AutoSize = true;
			this.Lbl_Source.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Lbl_Source.ForeColor = System.Drawing.Color.DarkBlue;
			this.Lbl_Source.Location = new System.Drawing.Point(12, 227);
			this.Lbl_Source.Name = "Lbl_Source";
			this.Lbl_Source.Size = new System.Drawing.Size(117, 14);
			this.Lbl_Source.TabIndex = 2;
			this.Lbl_Source.Text = "Updating From  :";
			//
			//List_status
			//
			this.List_status.BackColor = System.Drawing.Color.AliceBlue;
			this.List_status.CheckBoxes = true;
			this.List_status.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ColumnHeader1 });
			this.List_status.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.List_status.ForeColor = System.Drawing.Color.Blue;
			this.List_status.FullRowSelect = true;
			this.List_status.Location = new System.Drawing.Point(135, 56);
			this.List_status.Name = "List_status";
			this.List_status.Size = new System.Drawing.Size(382, 96);
			this.List_status.TabIndex = 3;
			this.List_status.UseCompatibleStateImageBehavior = false;
			this.List_status.View = System.Windows.Forms.View.Details;
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Available Updates";
			this.ColumnHeader1.Width = 360;
			//
			//btn_cancel
			//
			this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_cancel.ForeColor = System.Drawing.Color.DarkBlue;
			this.btn_cancel.Location = new System.Drawing.Point(383, 222);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(134, 23);
			this.btn_cancel.TabIndex = 5;
			this.btn_cancel.Text = "Stop Download";
			this.btn_cancel.UseVisualStyleBackColor = true;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
			this.Label2.Location = new System.Drawing.Point(345, 37);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(188, 14);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Brasatia Galretec Pvt. Ltd.";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
			this.Label4.Location = new System.Drawing.Point(135, 155);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(372, 13);
			this.Label4.TabIndex = 9;
			this.Label4.Text = "LiveUpdate will search for updates to your installed products and components";
			//
			//lblInfo
			//
			this.lblInfo.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfo.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblInfo.Location = new System.Drawing.Point(138, 179);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(379, 14);
			this.lblInfo.TabIndex = 11;
			//
			//Timer1
			//
			this.Timer1.Interval = 40;
			//
			//PictureBox3
			//
			this.PictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox3.Image = Liveupdate.My.Resources.Resources.globe;
			this.PictureBox3.Location = new System.Drawing.Point(15, 56);
			this.PictureBox3.Name = "PictureBox3";
			this.PictureBox3.Size = new System.Drawing.Size(99, 99);
			this.PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PictureBox3.TabIndex = 12;
			this.PictureBox3.TabStop = false;
			//
			//PictureBox2
			//
			this.PictureBox2.Image = Liveupdate.My.Resources.Resources.LOGO_transparent;
			this.PictureBox2.Location = new System.Drawing.Point(465, 2);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(60, 28);
			this.PictureBox2.TabIndex = 6;
			this.PictureBox2.TabStop = false;
			//
			//Timer2
			//
			this.Timer2.Interval = 1000;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(141, 179);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(376, 23);
			this.ProgressBar1.TabIndex = 13;
			//
			//liveupdate
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(533, 252);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.PictureBox3);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.List_status);
			this.Controls.Add(this.Lbl_Source);
			this.Controls.Add(this.Label2);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "liveupdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Welcome to LiveUpdate";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal virtual Label Lbl_Source { get; set; }
		internal virtual ListView List_status { get; set; }
		internal virtual ColumnHeader ColumnHeader1 { get; set; }

		private Button _btn_cancel;
		internal virtual Button btn_cancel {
			get { return _btn_cancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value1 = btn_cancel_Click;
				EventHandler value2 = btn_cancel_MouseEnter;
				EventHandler value3 = btn_cancel_MouseLeave;
				if ((_btn_cancel != null)) {
					_btn_cancel.Click -= value1;
					_btn_cancel.MouseEnter -= value2;
					_btn_cancel.MouseLeave -= value3;
				}
				_btn_cancel = value;
				if ((_btn_cancel != null)) {
					_btn_cancel.Click += value1;
					_btn_cancel.MouseEnter += value2;
					_btn_cancel.MouseLeave += value3;
				}
			}
		}


		internal virtual PictureBox PictureBox2 { get; set; }
		internal virtual Label Label2 { get; set; }
		internal virtual Label Label4 { get; set; }
		internal virtual Label lblInfo { get; set; }

		private Timer _Timer1;
		internal virtual Timer Timer1 {
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value1 = Timer1_Tick;
				if ((_Timer1 != null)) {
					_Timer1.Tick -= value1;
				}
				_Timer1 = value;
				if ((_Timer1 != null)) {
					_Timer1.Tick += value1;
				}
			}
		}

		internal virtual PictureBox PictureBox3 { get; set; }

		private Timer _Timer2;
		internal virtual Timer Timer2 {
			get { return _Timer2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value1 = Timer2_Tick;
				if ((_Timer2 != null)) {
					_Timer2.Tick -= value1;
				}
				_Timer2 = value;
				if ((_Timer2 != null)) {
					_Timer2.Tick += value1;
				}
			}
		}

		internal virtual ProgressBar ProgressBar1 { get; set; }
	}
}
