using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WebControl;
using DALC;
using BrasatiaDownload;
using FormResizer;
using RevisedReturn.Controls;
using unvell.ReoGrid;
using MySql.Data.MySqlClient;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn27 : Form
	{

		/// <summary>
		/// Builds the form's controls; hidden zero-width columns still hold row data, so column
		/// order must match the fill code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem ListViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { StringTable.Get(41409), StringTable.Get(77299), StringTable.Get(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { StringTable.Get(37601), StringTable.Get(77370), StringTable.Get(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { StringTable.Get(50448), StringTable.Get(77469), StringTable.Get(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { StringTable.Get(52060), StringTable.Get(77540), StringTable.Get(35064) }, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevisedReturn27));
			this.tab27 = new System.Windows.Forms.TabControl();
			this.tabSummary27 = new System.Windows.Forms.TabPage();
			this.lblSummaryInfo = new System.Windows.Forms.Label();
			this.gbParticulars = new System.Windows.Forms.GroupBox();
			this.lvParticulars = new System.Windows.Forms.ListView();
			this.gbSummary = new System.Windows.Forms.GroupBox();
			this.lvSummary = new System.Windows.Forms.ListView();
			this.colSummary0 = new System.Windows.Forms.ColumnHeader();
			this.colSummary1 = new System.Windows.Forms.ColumnHeader();
			this.colSummary2 = new System.Windows.Forms.ColumnHeader();
			this.tabDeductorDetails = new System.Windows.Forms.TabPage();
			this.ucDeducteeDetail1 = new ucDeducteeDetail();
			this.tabChallanDetails = new System.Windows.Forms.TabPage();
			this.gbChallanDetails = new System.Windows.Forms.GroupBox();
			this.lvChallanDetail = new System.Windows.Forms.ListView();
			this.colChallan0 = new System.Windows.Forms.ColumnHeader();
			this.colChallan1 = new System.Windows.Forms.ColumnHeader();
			this.colChallan2 = new System.Windows.Forms.ColumnHeader();
			this.colChallan3 = new System.Windows.Forms.ColumnHeader();
			this.colChallan4 = new System.Windows.Forms.ColumnHeader();
			this.colChallan5 = new System.Windows.Forms.ColumnHeader();
			this.colChallan6 = new System.Windows.Forms.ColumnHeader();
			this.colChallan7 = new System.Windows.Forms.ColumnHeader();
			this.colChallan8 = new System.Windows.Forms.ColumnHeader();
			this.colChallan9 = new System.Windows.Forms.ColumnHeader();
			this.colChallan10 = new System.Windows.Forms.ColumnHeader();
			this.colChallan11 = new System.Windows.Forms.ColumnHeader();
			this.colChallan12 = new System.Windows.Forms.ColumnHeader();
			this.colChallan13 = new System.Windows.Forms.ColumnHeader();
			this.colChallan14 = new System.Windows.Forms.ColumnHeader();
			this.colChallan15 = new System.Windows.Forms.ColumnHeader();
			this.colChallan16 = new System.Windows.Forms.ColumnHeader();
			this.colChallan17 = new System.Windows.Forms.ColumnHeader();
			this.colChallan18 = new System.Windows.Forms.ColumnHeader();
			this.colChallan19 = new System.Windows.Forms.ColumnHeader();
			this.colChallan20 = new System.Windows.Forms.ColumnHeader();
			this.colChallan21 = new System.Windows.Forms.ColumnHeader();
			this.colChallan22 = new System.Windows.Forms.ColumnHeader();
			this.colChallan23 = new System.Windows.Forms.ColumnHeader();
			this.colChallan24 = new System.Windows.Forms.ColumnHeader();
			this.colChallan25 = new System.Windows.Forms.ColumnHeader();
			this.colChallan26 = new System.Windows.Forms.ColumnHeader();
			this.colChallan27 = new System.Windows.Forms.ColumnHeader();
			this.colChallan28 = new System.Windows.Forms.ColumnHeader();
			this.colChallan29 = new System.Windows.Forms.ColumnHeader();
			this.colChallan30 = new System.Windows.Forms.ColumnHeader();
			this.colChallan31 = new System.Windows.Forms.ColumnHeader();
			this.colChallan32 = new System.Windows.Forms.ColumnHeader();
			this.colChallan33 = new System.Windows.Forms.ColumnHeader();
			this.colChallan34 = new System.Windows.Forms.ColumnHeader();
			this.colChallan35 = new System.Windows.Forms.ColumnHeader();
			this.colChallan36 = new System.Windows.Forms.ColumnHeader();
			this.colChallan37 = new System.Windows.Forms.ColumnHeader();
			this.gbUnusedChallan = new System.Windows.Forms.GroupBox();
			this.LVUnutilisedChallan = new System.Windows.Forms.ListView();
			this.colUnutilised0 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised1 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised2 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised3 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised4 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised5 = new System.Windows.Forms.ColumnHeader();
			this.colUnutilised6 = new System.Windows.Forms.ColumnHeader();
			this.tabDeducteeDetails = new System.Windows.Forms.TabPage();
			this.lvDeducteeDetail = new System.Windows.Forms.ListView();
			this.colDeductee0 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee1 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee2 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee3 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee4 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee5 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee6 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee7 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee8 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee9 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee10 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee11 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee12 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee13 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee14 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee15 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee16 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee17 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee18 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee19 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee20 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee21 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee22 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee23 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee24 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee25 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee26 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee27 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee28 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee29 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee30 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee31 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee32 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee33 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee34 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee35 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee36 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee37 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee38 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee39 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee40 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee41 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee42 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee43 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee44 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee45 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee46 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee47 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee48 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee49 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee50 = new System.Windows.Forms.ColumnHeader();
			this.colDeductee51 = new System.Windows.Forms.ColumnHeader();
			this.imgTabs = new System.Windows.Forms.ImageList(this.components);
			this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuMenu1Item1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu1Item2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu1Item3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu1Item4 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuMenu2Item1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Item7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMenu2Duplicate = new System.Windows.Forms.ToolStripMenuItem();
			this.lblLegendPink = new System.Windows.Forms.Label();
			this.btnLegendPink = new System.Windows.Forms.Button();
			this.lblLegendYellow = new System.Windows.Forms.Label();
			this.btnLegendYellow = new System.Windows.Forms.Button();
			this.lblLegendOrange = new System.Windows.Forms.Label();
			this.btnLegendOrange = new System.Windows.Forms.Button();
			this.lblLegendGreen = new System.Windows.Forms.Label();
			this.btnLegendGreen = new System.Windows.Forms.Button();
			this.lblLegendRed = new System.Windows.Forms.Label();
			this.btnLegendRed = new System.Windows.Forms.Button();
			this.lblLegendBlue = new System.Windows.Forms.Label();
			this.btnLegendBlue = new System.Windows.Forms.Button();
			this.lblLegendDarkOrange = new System.Windows.Forms.Label();
			this.btnLegendDarkOrange = new System.Windows.Forms.Button();
			this.lblLegendOlive = new System.Windows.Forms.Label();
			this.btnLegendOlive = new System.Windows.Forms.Button();
			this.tab27.SuspendLayout();
			this.tabSummary27.SuspendLayout();
			this.gbParticulars.SuspendLayout();
			this.gbSummary.SuspendLayout();
			this.tabDeductorDetails.SuspendLayout();
			this.tabChallanDetails.SuspendLayout();
			this.gbChallanDetails.SuspendLayout();
			this.gbUnusedChallan.SuspendLayout();
			this.tabDeducteeDetails.SuspendLayout();
			this.contextMenu1.SuspendLayout();
			this.contextMenu2.SuspendLayout();
			this.SuspendLayout();
			// 
			//tab27
			// 
			this.tab27.Controls.Add(this.tabSummary27);
			this.tab27.Controls.Add(this.tabDeductorDetails);
			this.tab27.Controls.Add(this.tabChallanDetails);
			this.tab27.Controls.Add(this.tabDeducteeDetails);
			this.tab27.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.tab27.ImageList = this.imgTabs;
			this.tab27.Location = new System.Drawing.Point(12, 12);
			this.tab27.Name = StringTable.Get(98211);
			this.tab27.SelectedIndex = 0;
			this.tab27.Size = new System.Drawing.Size(992, 564);
			this.tab27.TabIndex = 1;
			// 
			//tabSummary27
			// 
			this.tabSummary27.Controls.Add(this.lblSummaryInfo);
			this.tabSummary27.Controls.Add(this.gbParticulars);
			this.tabSummary27.Controls.Add(this.gbSummary);
			this.tabSummary27.Location = new System.Drawing.Point(4, 23);
			this.tabSummary27.Name = StringTable.Get(84936);
			this.tabSummary27.Padding = new System.Windows.Forms.Padding(3);
			this.tabSummary27.Size = new System.Drawing.Size(984, 537);
			this.tabSummary27.TabIndex = 3;
			this.tabSummary27.Text = StringTable.Get(84965);
			this.tabSummary27.UseVisualStyleBackColor = true;
			// 
			//lblSummaryInfo
			// 
			this.lblSummaryInfo.AutoSize = true;
			this.lblSummaryInfo.Font = new System.Drawing.Font(StringTable.Get(49043), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSummaryInfo.Location = new System.Drawing.Point(514, 30);
			this.lblSummaryInfo.Name = StringTable.Get(3246);
			this.lblSummaryInfo.Size = new System.Drawing.Size(221, 15);
			this.lblSummaryInfo.TabIndex = 328;
			this.lblSummaryInfo.Text = StringTable.Get(85005);
			// 
			//gbParticulars
			// 
			this.gbParticulars.Controls.Add(this.lvParticulars);
			this.gbParticulars.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbParticulars.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbParticulars.Location = new System.Drawing.Point(6, 148);
			this.gbParticulars.Name = StringTable.Get(85090);
			this.gbParticulars.Size = new System.Drawing.Size(972, 323);
			this.gbParticulars.TabIndex = 7;
			this.gbParticulars.TabStop = false;
			this.gbParticulars.Text = StringTable.Get(85119);
			// 
			//lvParticulars
			// 
			this.lvParticulars.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvParticulars.FullRowSelect = true;
			this.lvParticulars.GridLines = true;
			this.lvParticulars.Location = new System.Drawing.Point(6, 20);
			this.lvParticulars.Name = StringTable.Get(85146);
			this.lvParticulars.Size = new System.Drawing.Size(960, 296);
			this.lvParticulars.TabIndex = 0;
			this.lvParticulars.UseCompatibleStateImageBehavior = false;
			this.lvParticulars.View = System.Windows.Forms.View.Details;
			this.lvParticulars.DoubleClick += new System.EventHandler(this.lvParticulars_DoubleClick);
			// 
			//gbSummary
			// 
			this.gbSummary.Controls.Add(this.lvSummary);
			this.gbSummary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbSummary.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbSummary.Location = new System.Drawing.Point(6, 10);
			this.gbSummary.Name = StringTable.Get(85173);
			this.gbSummary.Size = new System.Drawing.Size(502, 124);
			this.gbSummary.TabIndex = 6;
			this.gbSummary.TabStop = false;
			this.gbSummary.Text = StringTable.Get(85192);
			// 
			//lvSummary
			// 
			this.lvSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.colSummary0,
		this.colSummary1,
		this.colSummary2
	});
			this.lvSummary.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvSummary.FullRowSelect = true;
			this.lvSummary.GridLines = true;
			this.lvSummary.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
		ListViewItem1,
		ListViewItem2,
		ListViewItem3,
		ListViewItem4
	});
			this.lvSummary.Location = new System.Drawing.Point(6, 20);
			this.lvSummary.Name = StringTable.Get(85217);
			this.lvSummary.Size = new System.Drawing.Size(490, 96);
			this.lvSummary.TabIndex = 0;
			this.lvSummary.UseCompatibleStateImageBehavior = false;
			this.lvSummary.View = System.Windows.Forms.View.Details;
			this.lvSummary.DoubleClick += new System.EventHandler(this.lvSummary_DoubleClick);
			// 
			//colSummary0
			// 
			this.colSummary0.Text = StringTable.Get(82827);
			// 
			//colSummary1
			// 
			this.colSummary1.Text = StringTable.Get(85236);
			this.colSummary1.Width = 359;
			// 
			//colSummary2
			// 
			this.colSummary2.Text = StringTable.Get(85259);
			this.colSummary2.Width = 59;
			// 
			//tabDeductorDetails
			// 
			this.tabDeductorDetails.AutoScroll = true;
			this.tabDeductorDetails.Controls.Add(this.ucDeducteeDetail1);
			this.tabDeductorDetails.ImageIndex = 5;
			this.tabDeductorDetails.Location = new System.Drawing.Point(4, 23);
			this.tabDeductorDetails.Name = StringTable.Get(84853);
			this.tabDeductorDetails.Padding = new System.Windows.Forms.Padding(3);
			this.tabDeductorDetails.Size = new System.Drawing.Size(984, 537);
			this.tabDeductorDetails.TabIndex = 0;
			this.tabDeductorDetails.Text = StringTable.Get(75169);
			this.tabDeductorDetails.UseVisualStyleBackColor = true;
			// 
			//ucDeducteeDetail1
			// 
			this.ucDeducteeDetail1.AutoScroll = true;
			this.ucDeducteeDetail1.Font = new System.Drawing.Font(StringTable.Get(30914), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.ucDeducteeDetail1.Location = new System.Drawing.Point(7, 10);
			this.ucDeducteeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ucDeducteeDetail1.Name = StringTable.Get(84890);
			this.ucDeducteeDetail1.Size = new System.Drawing.Size(940, 678);
			this.ucDeducteeDetail1.TabIndex = 0;
			// 
			//tabChallanDetails
			// 
			this.tabChallanDetails.Controls.Add(this.gbChallanDetails);
			this.tabChallanDetails.Controls.Add(this.gbUnusedChallan);
			this.tabChallanDetails.ImageIndex = 4;
			this.tabChallanDetails.Location = new System.Drawing.Point(4, 23);
			this.tabChallanDetails.Name = StringTable.Get(82679);
			this.tabChallanDetails.Padding = new System.Windows.Forms.Padding(3);
			this.tabChallanDetails.Size = new System.Drawing.Size(984, 537);
			this.tabChallanDetails.TabIndex = 1;
			this.tabChallanDetails.Text = StringTable.Get(75281);
			this.tabChallanDetails.UseVisualStyleBackColor = true;
			// 
			//gbChallanDetails
			// 
			this.gbChallanDetails.Controls.Add(this.lvChallanDetail);
			this.gbChallanDetails.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbChallanDetails.Location = new System.Drawing.Point(6, 6);
			this.gbChallanDetails.Name = StringTable.Get(82918);
			this.gbChallanDetails.Size = new System.Drawing.Size(672, 561);
			this.gbChallanDetails.TabIndex = 5;
			this.gbChallanDetails.TabStop = false;
			this.gbChallanDetails.Text = StringTable.Get(75281);
			// 
			//lvChallanDetail
			// 
			this.lvChallanDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.colChallan0,
		this.colChallan1,
		this.colChallan2,
		this.colChallan3,
		this.colChallan4,
		this.colChallan5,
		this.colChallan6,
		this.colChallan7,
		this.colChallan8,
		this.colChallan9,
		this.colChallan10,
		this.colChallan11,
		this.colChallan12,
		this.colChallan13,
		this.colChallan14,
		this.colChallan15,
		this.colChallan16,
		this.colChallan17,
		this.colChallan18,
		this.colChallan19,
		this.colChallan20,
		this.colChallan21,
		this.colChallan22,
		this.colChallan23,
		this.colChallan24,
		this.colChallan25,
		this.colChallan26,
		this.colChallan27,
		this.colChallan28,
		this.colChallan29,
		this.colChallan30,
		this.colChallan31,
		this.colChallan32,
		this.colChallan33,
		this.colChallan34,
		this.colChallan35,
		this.colChallan36,
		this.colChallan37
	});
			this.lvChallanDetail.Font = new System.Drawing.Font(StringTable.Get(30914), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvChallanDetail.FullRowSelect = true;
			this.lvChallanDetail.GridLines = true;
			this.lvChallanDetail.HideSelection = false;
			this.lvChallanDetail.Location = new System.Drawing.Point(6, 20);
			this.lvChallanDetail.Name = StringTable.Get(82937);
			this.lvChallanDetail.Size = new System.Drawing.Size(660, 461);
			this.lvChallanDetail.TabIndex = 0;
			this.lvChallanDetail.UseCompatibleStateImageBehavior = false;
			this.lvChallanDetail.View = System.Windows.Forms.View.Details;
			this.lvChallanDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvChallanDetail_MouseClick);
			// 
			//colChallan0
			// 
			this.colChallan0.Text = StringTable.Get(94140);
			this.colChallan0.Width = 79;
			// 
			//colChallan1
			// 
			this.colChallan1.Text = StringTable.Get(94167);
			this.colChallan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan1.Width = 79;
			// 
			//colChallan2
			// 
			this.colChallan2.Text = StringTable.Get(94194);
			this.colChallan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan2.Width = 92;
			// 
			//colChallan3
			// 
			this.colChallan3.Text = StringTable.Get(94213);
			this.colChallan3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan3.Width = 95;
			// 
			//colChallan4
			// 
			this.colChallan4.Text = StringTable.Get(94244);
			this.colChallan4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan4.Width = 94;
			// 
			//colChallan5
			// 
			this.colChallan5.Text = StringTable.Get(94275);
			this.colChallan5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan5.Width = 100;
			// 
			//colChallan6
			// 
			this.colChallan6.Text = StringTable.Get(94304);
			this.colChallan6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan6.Width = 100;
			// 
			//colChallan7
			// 
			this.colChallan7.Text = StringTable.Get(94335);
			this.colChallan7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan7.Width = 82;
			// 
			//colChallan8
			// 
			this.colChallan8.Text = StringTable.Get(94364);
			this.colChallan8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan8.Width = 100;
			// 
			//colChallan9
			// 
			this.colChallan9.Text = StringTable.Get(94496);
			this.colChallan9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan9.Width = 100;
			// 
			//colChallan10
			// 
			this.colChallan10.Text = StringTable.Get(94557);
			this.colChallan10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan10.Width = 100;
			// 
			//colChallan11
			// 
			this.colChallan11.Text = StringTable.Get(94622);
			this.colChallan11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan11.Width = 100;
			// 
			//colChallan12
			// 
			this.colChallan12.Text = StringTable.Get(94689);
			this.colChallan12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan12.Width = 100;
			// 
			//colChallan13
			// 
			this.colChallan13.Text = StringTable.Get(94776);
			this.colChallan13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan13.Width = 100;
			// 
			//colChallan14
			// 
			this.colChallan14.Text = StringTable.Get(94823);
			this.colChallan14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan14.Width = 100;
			// 
			//colChallan15
			// 
			this.colChallan15.Text = StringTable.Get(4104);
			this.colChallan15.Width = 58;
			// 
			//colChallan16
			// 
			this.colChallan16.Text = StringTable.Get(83746);
			this.colChallan16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan16.Width = 71;
			// 
			//colChallan17
			// 
			this.colChallan17.Text = StringTable.Get(92115);
			this.colChallan17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			//colChallan18
			// 
			this.colChallan18.Text = StringTable.Get(94955);
			this.colChallan18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan18.Width = 80;
			// 
			//colChallan19
			// 
			this.colChallan19.Text = StringTable.Get(95058);
			this.colChallan19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan19.Width = 80;
			// 
			//colChallan20
			// 
			this.colChallan20.Text = StringTable.Get(84058);
			this.colChallan20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan20.Width = 80;
			// 
			//colChallan21
			// 
			this.colChallan21.Text = StringTable.Get(95171);
			this.colChallan21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan21.Width = 80;
			// 
			//colChallan22
			// 
			this.colChallan22.Text = StringTable.Get(84228);
			this.colChallan22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan22.Width = 90;
			// 
			//colChallan23
			// 
			this.colChallan23.Text = StringTable.Get(95216);
			this.colChallan23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan23.Width = 100;
			// 
			//colChallan24
			// 
			this.colChallan24.Text = StringTable.Get(95350);
			this.colChallan24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan24.Width = 100;
			// 
			//colChallan25
			// 
			this.colChallan25.Text = StringTable.Get(84506);
			this.colChallan25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan25.Width = 90;
			// 
			//colChallan26
			// 
			this.colChallan26.Text = StringTable.Get(84555);
			this.colChallan26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan26.Width = 100;
			// 
			//colChallan27
			// 
			this.colChallan27.Text = StringTable.Get(84582);
			this.colChallan27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan27.Width = 100;
			// 
			//colChallan28
			// 
			this.colChallan28.Text = StringTable.Get(84647);
			this.colChallan28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan28.Width = 100;
			// 
			//colChallan29
			// 
			this.colChallan29.Text = StringTable.Get(84708);
			this.colChallan29.Width = 88;
			// 
			//colChallan30
			// 
			this.colChallan30.Text = StringTable.Get(84737);
			this.colChallan30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colChallan30.Width = 100;
			// 
			//colChallan31
			// 
			this.colChallan31.Text = StringTable.Get(95486);
			this.colChallan31.Width = 110;
			// 
			//colChallan32
			// 
			this.colChallan32.Text = StringTable.Get(95559);
			this.colChallan32.Width = 0;
			// 
			//colChallan33
			// 
			this.colChallan33.Text = StringTable.Get(95572);
			this.colChallan33.Width = 0;
			// 
			//colChallan34
			// 
			this.colChallan34.Text = StringTable.Get(95585);
			this.colChallan34.Width = 0;
			// 
			//colChallan35
			// 
			this.colChallan35.Text = StringTable.Get(95598);
			this.colChallan35.Width = 0;
			// 
			//colChallan36
			// 
			this.colChallan36.Text = StringTable.Get(95611);
			this.colChallan36.Width = 0;
			// 
			//colChallan37
			// 
			this.colChallan37.Text = StringTable.Get(95624);
			this.colChallan37.Width = 0;
			// 
			//gbUnusedChallan
			// 
			this.gbUnusedChallan.Controls.Add(this.LVUnutilisedChallan);
			this.gbUnusedChallan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbUnusedChallan.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbUnusedChallan.Location = new System.Drawing.Point(684, 6);
			this.gbUnusedChallan.Name = StringTable.Get(33647);
			this.gbUnusedChallan.Size = new System.Drawing.Size(294, 342);
			this.gbUnusedChallan.TabIndex = 4;
			this.gbUnusedChallan.TabStop = false;
			this.gbUnusedChallan.Text = StringTable.Get(82745);
			// 
			//LVUnutilisedChallan
			// 
			this.LVUnutilisedChallan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.colUnutilised0,
		this.colUnutilised1,
		this.colUnutilised2,
		this.colUnutilised3,
		this.colUnutilised4,
		this.colUnutilised5,
		this.colUnutilised6
	});
			this.LVUnutilisedChallan.Font = new System.Drawing.Font(StringTable.Get(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LVUnutilisedChallan.FullRowSelect = true;
			this.LVUnutilisedChallan.GridLines = true;
			this.LVUnutilisedChallan.Location = new System.Drawing.Point(8, 20);
			this.LVUnutilisedChallan.Name = StringTable.Get(82788);
			this.LVUnutilisedChallan.Size = new System.Drawing.Size(280, 309);
			this.LVUnutilisedChallan.TabIndex = 0;
			this.LVUnutilisedChallan.UseCompatibleStateImageBehavior = false;
			this.LVUnutilisedChallan.View = System.Windows.Forms.View.Details;
			this.LVUnutilisedChallan.DoubleClick += new System.EventHandler(this.LVUnutilisedChallan_DoubleClick);
			// 
			//colUnutilised0
			// 
			this.colUnutilised0.Text = StringTable.Get(82827);
			this.colUnutilised0.Width = 80;
			// 
			//colUnutilised1
			// 
			this.colUnutilised1.Text = StringTable.Get(76826);
			this.colUnutilised1.Width = 80;
			// 
			//colUnutilised2
			// 
			this.colUnutilised2.Text = StringTable.Get(76685);
			this.colUnutilised2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colUnutilised2.Width = 110;
			// 
			//colUnutilised3
			// 
			this.colUnutilised3.Text = StringTable.Get(82846);
			this.colUnutilised3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colUnutilised3.Width = 0;
			// 
			//colUnutilised4
			// 
			this.colUnutilised4.Text = StringTable.Get(82877);
			this.colUnutilised4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colUnutilised4.Width = 0;
			// 
			//colUnutilised5
			// 
			this.colUnutilised5.Text = StringTable.Get(82892);
			this.colUnutilised5.Width = 0;
			// 
			//colUnutilised6
			// 
			this.colUnutilised6.Text = StringTable.Get(82905);
			this.colUnutilised6.Width = 0;
			// 
			//tabDeducteeDetails
			// 
			this.tabDeducteeDetails.Controls.Add(this.lvDeducteeDetail);
			this.tabDeducteeDetails.ImageIndex = 18;
			this.tabDeducteeDetails.Location = new System.Drawing.Point(4, 23);
			this.tabDeducteeDetails.Name = StringTable.Get(82609);
			this.tabDeducteeDetails.Size = new System.Drawing.Size(984, 537);
			this.tabDeducteeDetails.TabIndex = 2;
			this.tabDeducteeDetails.Text = StringTable.Get(75411);
			this.tabDeducteeDetails.UseVisualStyleBackColor = true;
			// 
			//lvDeducteeDetail
			// 
			this.lvDeducteeDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.colDeductee0,
		this.colDeductee1,
		this.colDeductee2,
		this.colDeductee3,
		this.colDeductee4,
		this.colDeductee5,
		this.colDeductee6,
		this.colDeductee7,
		this.colDeductee8,
		this.colDeductee9,
		this.colDeductee10,
		this.colDeductee11,
		this.colDeductee12,
		this.colDeductee13,
		this.colDeductee14,
		this.colDeductee15,
		this.colDeductee16,
		this.colDeductee17,
		this.colDeductee18,
		this.colDeductee19,
		this.colDeductee20,
		this.colDeductee21,
		this.colDeductee22,
		this.colDeductee23,
		this.colDeductee24,
		this.colDeductee25,
		this.colDeductee26,
		this.colDeductee27,
		this.colDeductee28,
		this.colDeductee29,
		this.colDeductee30,
		this.colDeductee31,
		this.colDeductee32,
		this.colDeductee33,
		this.colDeductee34,
		this.colDeductee35,
		this.colDeductee36,
		this.colDeductee37,
		this.colDeductee38,
		this.colDeductee39,
		this.colDeductee40,
		this.colDeductee41,
		this.colDeductee42,
		this.colDeductee43,
		this.colDeductee44,
		this.colDeductee45,
		this.colDeductee46,
		this.colDeductee47,
		this.colDeductee48,
		this.colDeductee49,
		this.colDeductee50,
		this.colDeductee51
	});
			this.lvDeducteeDetail.FullRowSelect = true;
			this.lvDeducteeDetail.GridLines = true;
			this.lvDeducteeDetail.HideSelection = false;
			this.lvDeducteeDetail.Location = new System.Drawing.Point(3, 3);
			this.lvDeducteeDetail.Name = StringTable.Get(82646);
			this.lvDeducteeDetail.Size = new System.Drawing.Size(980, 484);
			this.lvDeducteeDetail.TabIndex = 2;
			this.lvDeducteeDetail.UseCompatibleStateImageBehavior = false;
			this.lvDeducteeDetail.View = System.Windows.Forms.View.Details;
			this.lvDeducteeDetail.Click += new System.EventHandler(this.lvDeducteeDetail_Click);
			this.lvDeducteeDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseClick);
			this.lvDeducteeDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseDown);
			// 
			//colDeductee0
			// 
			this.colDeductee0.Text = StringTable.Get(76826);
			this.colDeductee0.Width = 57;
			// 
			//colDeductee1
			// 
			this.colDeductee1.Text = StringTable.Get(92746);
			this.colDeductee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee1.Width = 92;
			// 
			//colDeductee2
			// 
			this.colDeductee2.Text = StringTable.Get(95637);
			this.colDeductee2.Width = 100;
			// 
			//colDeductee3
			// 
			this.colDeductee3.Text = StringTable.Get(92834);
			this.colDeductee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee3.Width = 80;
			// 
			//colDeductee4
			// 
			this.colDeductee4.Text = StringTable.Get(95656);
			this.colDeductee4.Width = 178;
			// 
			//colDeductee5
			// 
			this.colDeductee5.Text = StringTable.Get(95701);
			this.colDeductee5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee5.Width = 122;
			// 
			//colDeductee6
			// 
			this.colDeductee6.Text = StringTable.Get(95778);
			this.colDeductee6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee6.Width = 77;
			// 
			//colDeductee7
			// 
			this.colDeductee7.Text = StringTable.Get(95863);
			this.colDeductee7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee7.Width = 93;
			// 
			//colDeductee8
			// 
			this.colDeductee8.Text = StringTable.Get(95912);
			this.colDeductee8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee8.Width = 71;
			// 
			//colDeductee9
			// 
			this.colDeductee9.Text = StringTable.Get(93103);
			this.colDeductee9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee9.Width = 90;
			// 
			//colDeductee10
			// 
			this.colDeductee10.Text = StringTable.Get(95977);
			this.colDeductee10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee10.Width = 66;
			// 
			//colDeductee11
			// 
			this.colDeductee11.Text = StringTable.Get(95996);
			this.colDeductee11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee11.Width = 70;
			// 
			//colDeductee12
			// 
			this.colDeductee12.Text = StringTable.Get(96027);
			this.colDeductee12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee12.Width = 80;
			// 
			//colDeductee13
			// 
			this.colDeductee13.Text = StringTable.Get(96068);
			this.colDeductee13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee13.Width = 160;
			// 
			//colDeductee14
			// 
			this.colDeductee14.Text = StringTable.Get(96177);
			this.colDeductee14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee14.Width = 140;
			// 
			//colDeductee15
			// 
			this.colDeductee15.Text = StringTable.Get(96242);
			this.colDeductee15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee15.Width = 125;
			// 
			//colDeductee16
			// 
			this.colDeductee16.Text = StringTable.Get(96305);
			this.colDeductee16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee16.Width = 135;
			// 
			//colDeductee17
			// 
			this.colDeductee17.Text = StringTable.Get(96366);
			this.colDeductee17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee17.Width = 150;
			// 
			//colDeductee18
			// 
			this.colDeductee18.Text = StringTable.Get(93409);
			this.colDeductee18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee18.Width = 150;
			// 
			//colDeductee19
			// 
			this.colDeductee19.Text = StringTable.Get(96445);
			this.colDeductee19.Width = 220;
			// 
			//colDeductee20
			// 
			this.colDeductee20.Text = StringTable.Get(68211);
			this.colDeductee20.Width = 90;
			// 
			//colDeductee21
			// 
			this.colDeductee21.Text = StringTable.Get(68248);
			this.colDeductee21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee21.Width = 73;
			// 
			//colDeductee22
			// 
			this.colDeductee22.Text = StringTable.Get(68267);
			this.colDeductee22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee22.Width = 50;
			// 
			//colDeductee23
			// 
			this.colDeductee23.Text = StringTable.Get(68278);
			this.colDeductee23.Width = 123;
			// 
			//colDeductee24
			// 
			this.colDeductee24.Text = StringTable.Get(68319);
			this.colDeductee24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee24.Width = 100;
			// 
			//colDeductee25
			// 
			this.colDeductee25.Text = StringTable.Get(68366);
			this.colDeductee25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee25.Width = 100;
			// 
			//colDeductee26
			// 
			this.colDeductee26.Text = StringTable.Get(68474);
			this.colDeductee26.Width = 90;
			// 
			//colDeductee27
			// 
			this.colDeductee27.Text = StringTable.Get(97869);
			this.colDeductee27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colDeductee27.Width = 130;
			// 
			//colDeductee28
			// 
			this.colDeductee28.Text = StringTable.Get(98222);
			this.colDeductee28.Width = 121;
			// 
			//colDeductee29
			// 
			this.colDeductee29.Text = StringTable.Get(98263);
			this.colDeductee29.Width = 150;
			// 
			//colDeductee30
			// 
			this.colDeductee30.Text = StringTable.Get(98022);
			this.colDeductee30.Width = 70;
			// 
			//colDeductee31
			// 
			this.colDeductee31.Text = StringTable.Get(98322);
			this.colDeductee31.Width = 120;
			// 
			//colDeductee32
			// 
			this.colDeductee32.Text = StringTable.Get(98361);
			this.colDeductee32.Width = 80;
			// 
			//colDeductee33
			// 
			this.colDeductee33.Text = StringTable.Get(98378);
			this.colDeductee33.Width = 80;
			// 
			//colDeductee34
			// 
			this.colDeductee34.Text = StringTable.Get(98399);
			this.colDeductee34.Width = 130;
			// 
			//colDeductee35
			// 
			this.colDeductee35.Text = StringTable.Get(98444);
			this.colDeductee35.Width = 0;
			// 
			//colDeductee36
			// 
			this.colDeductee36.Text = StringTable.Get(98459);
			this.colDeductee36.Width = 0;
			// 
			//colDeductee37
			// 
			this.colDeductee37.Text = StringTable.Get(98476);
			this.colDeductee37.Width = 162;
			// 
			//colDeductee38
			// 
			this.colDeductee38.Text = StringTable.Get(96577);
			this.colDeductee38.Width = 0;
			// 
			//colDeductee39
			// 
			this.colDeductee39.Text = StringTable.Get(96590);
			this.colDeductee39.Width = 0;
			// 
			//colDeductee40
			// 
			this.colDeductee40.Text = StringTable.Get(96603);
			this.colDeductee40.Width = 0;
			// 
			//colDeductee41
			// 
			this.colDeductee41.Text = StringTable.Get(96616);
			this.colDeductee41.Width = 0;
			// 
			//colDeductee42
			// 
			this.colDeductee42.Text = StringTable.Get(96629);
			this.colDeductee42.Width = 0;
			// 
			//colDeductee43
			// 
			this.colDeductee43.Text = StringTable.Get(96642);
			this.colDeductee43.Width = 0;
			// 
			//colDeductee44
			// 
			this.colDeductee44.Text = StringTable.Get(96655);
			this.colDeductee44.Width = 0;
			// 
			//colDeductee45
			// 
			this.colDeductee45.Text = StringTable.Get(96672);
			this.colDeductee45.Width = 0;
			// 
			//colDeductee46
			// 
			this.colDeductee46.Text = StringTable.Get(98535);
			this.colDeductee46.Width = 0;
			// 
			//colDeductee47
			// 
			this.colDeductee47.Text = StringTable.Get(68636);
			this.colDeductee47.Width = 0;
			// 
			//colDeductee48
			// 
			this.colDeductee48.Width = 0;
			// 
			//colDeductee49
			// 
			this.colDeductee49.Text = StringTable.Get(96826);
			this.colDeductee49.Width = 130;
			// 
			//colDeductee50
			// 
			this.colDeductee50.Text = StringTable.Get(96891);
			this.colDeductee50.Width = 180;
			// 
			//colDeductee51
			// 
			this.colDeductee51.Text = StringTable.Get(96976);
			this.colDeductee51.Width = 130;
			// 
			//imgTabs
			// 
			this.imgTabs.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.Get(49815));
			this.imgTabs.TransparentColor = System.Drawing.Color.Transparent;
			this.imgTabs.Images.SetKeyName(0, StringTable.Get(49860));
			this.imgTabs.Images.SetKeyName(1, StringTable.Get(49875));
			this.imgTabs.Images.SetKeyName(2, StringTable.Get(49904));
			this.imgTabs.Images.SetKeyName(3, StringTable.Get(49931));
			this.imgTabs.Images.SetKeyName(4, StringTable.Get(49952));
			this.imgTabs.Images.SetKeyName(5, StringTable.Get(49975));
			this.imgTabs.Images.SetKeyName(6, StringTable.Get(50000));
			this.imgTabs.Images.SetKeyName(7, StringTable.Get(50021));
			this.imgTabs.Images.SetKeyName(8, StringTable.Get(50048));
			this.imgTabs.Images.SetKeyName(9, StringTable.Get(50065));
			this.imgTabs.Images.SetKeyName(10, StringTable.Get(50092));
			this.imgTabs.Images.SetKeyName(11, StringTable.Get(50109));
			this.imgTabs.Images.SetKeyName(12, StringTable.Get(50142));
			this.imgTabs.Images.SetKeyName(13, StringTable.Get(50159));
			this.imgTabs.Images.SetKeyName(14, StringTable.Get(50180));
			this.imgTabs.Images.SetKeyName(15, StringTable.Get(50203));
			this.imgTabs.Images.SetKeyName(16, StringTable.Get(50226));
			this.imgTabs.Images.SetKeyName(17, StringTable.Get(50243));
			this.imgTabs.Images.SetKeyName(18, StringTable.Get(50270));
			this.imgTabs.Images.SetKeyName(19, StringTable.Get(50289));
			this.imgTabs.Images.SetKeyName(20, StringTable.Get(50308));
			this.imgTabs.Images.SetKeyName(21, StringTable.Get(50329));
			this.imgTabs.Images.SetKeyName(22, StringTable.Get(50352));
			this.imgTabs.Images.SetKeyName(23, StringTable.Get(50383));
			this.imgTabs.Images.SetKeyName(24, StringTable.Get(50400));
			// 
			//contextMenu1
			// 
			this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.mnuMenu1Item1,
		this.mnuMenu1Item2,
		this.mnuMenu1Item3,
		this.mnuMenu1Item4
	});
			this.contextMenu1.Name = StringTable.Get(79000);
			this.contextMenu1.Size = new System.Drawing.Size(227, 92);
			this.contextMenu1.Text = StringTable.Get(39848);
			// 
			//mnuMenu1Item1
			// 
			this.mnuMenu1Item1.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(79033));
			this.mnuMenu1Item1.Name = StringTable.Get(79086);
			this.mnuMenu1Item1.ShortcutKeyDisplayString = StringTable.Get(77877);
			this.mnuMenu1Item1.Size = new System.Drawing.Size(226, 22);
			this.mnuMenu1Item1.Text = StringTable.Get(66976);
			this.mnuMenu1Item1.Click += new System.EventHandler(this.mnuMenu1Item1_Click);
			// 
			//mnuMenu1Item2
			// 
			this.mnuMenu1Item2.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(79127));
			this.mnuMenu1Item2.Name = StringTable.Get(79182);
			this.mnuMenu1Item2.ShortcutKeyDisplayString = StringTable.Get(77990);
			this.mnuMenu1Item2.Size = new System.Drawing.Size(226, 22);
			this.mnuMenu1Item2.Text = StringTable.Get(49760);
			this.mnuMenu1Item2.Click += new System.EventHandler(this.mnuMenu1Item2_Click);
			// 
			//mnuMenu1Item3
			// 
			this.mnuMenu1Item3.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(79225));
			this.mnuMenu1Item3.Name = StringTable.Get(79280);
			this.mnuMenu1Item3.ShortcutKeyDisplayString = StringTable.Get(78631);
			this.mnuMenu1Item3.Size = new System.Drawing.Size(226, 22);
			this.mnuMenu1Item3.Text = StringTable.Get(78642);
			this.mnuMenu1Item3.Click += new System.EventHandler(this.mnuMenu1Item3_Click);
			// 
			//mnuMenu1Item4
			// 
			this.mnuMenu1Item4.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(79323));
			this.mnuMenu1Item4.Name = StringTable.Get(79382);
			this.mnuMenu1Item4.ShortcutKeyDisplayString = StringTable.Get(78111);
			this.mnuMenu1Item4.Size = new System.Drawing.Size(226, 22);
			this.mnuMenu1Item4.Text = StringTable.Get(79429);
			this.mnuMenu1Item4.Click += new System.EventHandler(this.mnuMenu1Item4_Click);
			// 
			//contextMenu2
			// 
			this.contextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.mnuMenu2Item1,
		this.mnuMenu2Item2,
		this.mnuMenu2Item3,
		this.mnuMenu2Item4,
		this.mnuMenu2Item5,
		this.mnuMenu2Item6,
		this.mnuMenu2Item7,
		this.mnuMenu2Duplicate
	});
			this.contextMenu2.Name = StringTable.Get(77744);
			this.contextMenu2.Size = new System.Drawing.Size(293, 180);
			// 
			//mnuMenu2Item1
			// 
			this.mnuMenu2Item1.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(77779));
			this.mnuMenu2Item1.Name = StringTable.Get(77834);
			this.mnuMenu2Item1.ShortcutKeyDisplayString = StringTable.Get(77877);
			this.mnuMenu2Item1.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item1.Text = StringTable.Get(66976);
			this.mnuMenu2Item1.Click += new System.EventHandler(this.mnuMenu2Item1_Click);
			// 
			//mnuMenu2Item2
			// 
			this.mnuMenu2Item2.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(77888));
			this.mnuMenu2Item2.Name = StringTable.Get(77945);
			this.mnuMenu2Item2.ShortcutKeyDisplayString = StringTable.Get(77990);
			this.mnuMenu2Item2.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item2.Text = StringTable.Get(49760);
			this.mnuMenu2Item2.Click += new System.EventHandler(this.mnuMenu2Item2_Click);
			// 
			//mnuMenu2Item3
			// 
			this.mnuMenu2Item3.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(78001));
			this.mnuMenu2Item3.Name = StringTable.Get(78062);
			this.mnuMenu2Item3.ShortcutKeyDisplayString = StringTable.Get(78111);
			this.mnuMenu2Item3.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item3.Text = StringTable.Get(78122);
			this.mnuMenu2Item3.Click += new System.EventHandler(this.mnuMenu2Item3_Click);
			// 
			//mnuMenu2Item4
			// 
			this.mnuMenu2Item4.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(78161));
			this.mnuMenu2Item4.Name = StringTable.Get(78250);
			this.mnuMenu2Item4.ShortcutKeyDisplayString = StringTable.Get(78327);
			this.mnuMenu2Item4.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item4.Text = StringTable.Get(78338);
			this.mnuMenu2Item4.Click += new System.EventHandler(this.mnuMenu2Item4_Click);
			// 
			//mnuMenu2Item5
			// 
			this.mnuMenu2Item5.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(78389));
			this.mnuMenu2Item5.Name = StringTable.Get(78450);
			this.mnuMenu2Item5.ShortcutKeyDisplayString = StringTable.Get(78499);
			this.mnuMenu2Item5.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item5.Text = StringTable.Get(78510);
			this.mnuMenu2Item5.Click += new System.EventHandler(this.mnuMenu2Item5_Click);
			// 
			//mnuMenu2Item6
			// 
			this.mnuMenu2Item6.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(78529));
			this.mnuMenu2Item6.Name = StringTable.Get(78586);
			this.mnuMenu2Item6.ShortcutKeyDisplayString = StringTable.Get(78631);
			this.mnuMenu2Item6.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item6.Text = StringTable.Get(78642);
			this.mnuMenu2Item6.Click += new System.EventHandler(this.mnuMenu2Item6_Click);
			// 
			//mnuMenu2Item7
			// 
			this.mnuMenu2Item7.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(98554));
			this.mnuMenu2Item7.Name = StringTable.Get(98635);
			this.mnuMenu2Item7.ShortcutKeyDisplayString = StringTable.Get(78809);
			this.mnuMenu2Item7.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Item7.Text = StringTable.Get(78820);
			this.mnuMenu2Item7.Click += new System.EventHandler(this.mnuMenu2Item7_Click);
			// 
			//mnuMenu2Duplicate
			// 
			this.mnuMenu2Duplicate.Image = (System.Drawing.Image)Properties.Resources.duplicate;
			this.mnuMenu2Duplicate.Name = StringTable.Get(78865);
			this.mnuMenu2Duplicate.ShortcutKeyDisplayString = StringTable.Get(78924);
			this.mnuMenu2Duplicate.Size = new System.Drawing.Size(292, 22);
			this.mnuMenu2Duplicate.Text = StringTable.Get(78935);
			this.mnuMenu2Duplicate.Click += new System.EventHandler(this.mnuMenu2Duplicate_Click);

			// 
			//lblLegendPink
			// 
			this.lblLegendPink.AutoSize = true;
			this.lblLegendPink.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendPink.Location = new System.Drawing.Point(387, 609);
			this.lblLegendPink.Name = StringTable.Get(89039);
			this.lblLegendPink.Size = new System.Drawing.Size(93, 18);
			this.lblLegendPink.TabIndex = 329;
			this.lblLegendPink.Text = StringTable.Get(89054);
			// 
			//btnLegendPink
			// 
			this.btnLegendPink.BackColor = System.Drawing.Color.FromArgb((System.Byte)255, (System.Byte)192, (System.Byte)192);
			this.btnLegendPink.Location = new System.Drawing.Point(366, 607);
			this.btnLegendPink.Name = StringTable.Get(89081);
			this.btnLegendPink.Size = new System.Drawing.Size(20, 20);
			this.btnLegendPink.TabIndex = 328;
			this.btnLegendPink.UseVisualStyleBackColor = false;
			// 
			//lblLegendYellow
			// 
			this.lblLegendYellow.AutoSize = true;
			this.lblLegendYellow.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendYellow.Location = new System.Drawing.Point(115, 607);
			this.lblLegendYellow.Name = StringTable.Get(89096);
			this.lblLegendYellow.Size = new System.Drawing.Size(48, 18);
			this.lblLegendYellow.TabIndex = 327;
			this.lblLegendYellow.Text = StringTable.Get(89115);
			// 
			//btnLegendYellow
			// 
			this.btnLegendYellow.BackColor = System.Drawing.Color.Yellow;
			this.btnLegendYellow.Location = new System.Drawing.Point(94, 605);
			this.btnLegendYellow.Name = StringTable.Get(89128);
			this.btnLegendYellow.Size = new System.Drawing.Size(20, 20);
			this.btnLegendYellow.TabIndex = 326;
			this.btnLegendYellow.UseVisualStyleBackColor = false;
			// 
			//lblLegendOrange
			// 
			this.lblLegendOrange.AutoSize = true;
			this.lblLegendOrange.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendOrange.Location = new System.Drawing.Point(194, 607);
			this.lblLegendOrange.Name = StringTable.Get(89147);
			this.lblLegendOrange.Size = new System.Drawing.Size(77, 18);
			this.lblLegendOrange.TabIndex = 325;
			this.lblLegendOrange.Text = StringTable.Get(89172);
			// 
			//btnLegendOrange
			// 
			this.btnLegendOrange.BackColor = System.Drawing.Color.Orange;
			this.btnLegendOrange.Location = new System.Drawing.Point(173, 605);
			this.btnLegendOrange.Name = StringTable.Get(89193);
			this.btnLegendOrange.Size = new System.Drawing.Size(20, 20);
			this.btnLegendOrange.TabIndex = 324;
			this.btnLegendOrange.UseVisualStyleBackColor = false;
			// 
			//lblLegendGreen
			// 
			this.lblLegendGreen.AutoSize = true;
			this.lblLegendGreen.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendGreen.Location = new System.Drawing.Point(36, 606);
			this.lblLegendGreen.Name = StringTable.Get(89218);
			this.lblLegendGreen.Size = new System.Drawing.Size(49, 18);
			this.lblLegendGreen.TabIndex = 323;
			this.lblLegendGreen.Text = StringTable.Get(89235);
			// 
			//btnLegendGreen
			// 
			this.btnLegendGreen.BackColor = System.Drawing.Color.LightGreen;
			this.btnLegendGreen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnLegendGreen.Location = new System.Drawing.Point(15, 605);
			this.btnLegendGreen.Name = StringTable.Get(89246);
			this.btnLegendGreen.Size = new System.Drawing.Size(20, 20);
			this.btnLegendGreen.TabIndex = 322;
			this.btnLegendGreen.UseVisualStyleBackColor = false;
			// 
			//lblLegendRed
			// 
			this.lblLegendRed.AutoSize = true;
			this.lblLegendRed.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendRed.Location = new System.Drawing.Point(299, 609);
			this.lblLegendRed.Name = StringTable.Get(89263);
			this.lblLegendRed.Size = new System.Drawing.Size(58, 18);
			this.lblLegendRed.TabIndex = 321;
			this.lblLegendRed.Text = StringTable.Get(89284);
			// 
			//btnLegendRed
			// 
			this.btnLegendRed.BackColor = System.Drawing.Color.Red;
			this.btnLegendRed.Location = new System.Drawing.Point(278, 607);
			this.btnLegendRed.Name = StringTable.Get(89299);
			this.btnLegendRed.Size = new System.Drawing.Size(20, 20);
			this.btnLegendRed.TabIndex = 320;
			this.btnLegendRed.UseVisualStyleBackColor = false;
			// 
			//lblLegendBlue
			// 
			this.lblLegendBlue.AutoSize = true;
			this.lblLegendBlue.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendBlue.Location = new System.Drawing.Point(817, 602);
			this.lblLegendBlue.Name = StringTable.Get(89423);
			this.lblLegendBlue.Size = new System.Drawing.Size(119, 18);
			this.lblLegendBlue.TabIndex = 341;
			this.lblLegendBlue.Text = StringTable.Get(89448);
			// 
			//btnLegendBlue
			// 
			this.btnLegendBlue.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnLegendBlue.Location = new System.Drawing.Point(791, 603);
			this.btnLegendBlue.Name = StringTable.Get(89483);
			this.btnLegendBlue.Size = new System.Drawing.Size(20, 20);
			this.btnLegendBlue.TabIndex = 340;
			this.btnLegendBlue.UseVisualStyleBackColor = false;
			// 
			//lblLegendDarkOrange
			// 
			this.lblLegendDarkOrange.AutoSize = true;
			this.lblLegendDarkOrange.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendDarkOrange.Location = new System.Drawing.Point(513, 608);
			this.lblLegendDarkOrange.Name = StringTable.Get(89361);
			this.lblLegendDarkOrange.Size = new System.Drawing.Size(127, 18);
			this.lblLegendDarkOrange.TabIndex = 337;
			this.lblLegendDarkOrange.Text = StringTable.Get(89388);
			// 
			//btnLegendDarkOrange
			// 
			this.btnLegendDarkOrange.BackColor = System.Drawing.Color.FromArgb((System.Byte)255, (System.Byte)128, (System.Byte)0);
			this.btnLegendDarkOrange.Location = new System.Drawing.Point(487, 608);
			this.btnLegendDarkOrange.Name = StringTable.Get(89320);
			this.btnLegendDarkOrange.Size = new System.Drawing.Size(20, 20);
			this.btnLegendDarkOrange.TabIndex = 336;
			this.btnLegendDarkOrange.UseVisualStyleBackColor = false;
			// 
			//lblLegendOlive
			// 
			this.lblLegendOlive.AutoSize = true;
			this.lblLegendOlive.Font = new System.Drawing.Font(StringTable.Get(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblLegendOlive.Location = new System.Drawing.Point(663, 605);
			this.lblLegendOlive.Name = StringTable.Get(89508);
			this.lblLegendOlive.Size = new System.Drawing.Size(120, 18);
			this.lblLegendOlive.TabIndex = 339;
			this.lblLegendOlive.Text = StringTable.Get(89533);
			// 
			//btnLegendOlive
			// 
			this.btnLegendOlive.BackColor = System.Drawing.Color.FromArgb((System.Byte)192, (System.Byte)192, (System.Byte)0);
			this.btnLegendOlive.Location = new System.Drawing.Point(640, 605);
			this.btnLegendOlive.Name = StringTable.Get(89570);
			this.btnLegendOlive.Size = new System.Drawing.Size(20, 20);
			this.btnLegendOlive.TabIndex = 338;
			this.btnLegendOlive.UseVisualStyleBackColor = false;
			// 
			//RevisedReturn27
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1014, 634);
			this.Controls.Add(this.lblLegendBlue);
			this.Controls.Add(this.btnLegendBlue);
			this.Controls.Add(this.lblLegendDarkOrange);
			this.Controls.Add(this.btnLegendDarkOrange);
			this.Controls.Add(this.lblLegendOlive);
			this.Controls.Add(this.btnLegendOlive);
			this.Controls.Add(this.lblLegendYellow);
			this.Controls.Add(this.lblLegendPink);
			this.Controls.Add(this.btnLegendYellow);
			this.Controls.Add(this.btnLegendPink);
			this.Controls.Add(this.lblLegendGreen);
			this.Controls.Add(this.lblLegendOrange);
			this.Controls.Add(this.btnLegendGreen);
			this.Controls.Add(this.btnLegendOrange);
			this.Controls.Add(this.tab27);
			this.Controls.Add(this.lblLegendRed);
			this.Controls.Add(this.btnLegendRed);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.Get(97508);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = StringTable.Get(97508);
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RevisedReturn27_FormClosing);
			this.Load += new System.EventHandler(this.RevisedReturn27_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RevisedReturn27_KeyDown);
			this.tab27.ResumeLayout(false);
			this.tabSummary27.ResumeLayout(false);
			this.tabSummary27.PerformLayout();
			this.gbParticulars.ResumeLayout(false);
			this.gbSummary.ResumeLayout(false);
			this.tabDeductorDetails.ResumeLayout(false);
			this.tabChallanDetails.ResumeLayout(false);
			this.gbChallanDetails.ResumeLayout(false);
			this.gbUnusedChallan.ResumeLayout(false);
			this.tabDeducteeDetails.ResumeLayout(false);
			this.contextMenu1.ResumeLayout(false);
			this.contextMenu2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
