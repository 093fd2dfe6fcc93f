/*
 * Builds a four-tab form of list views and context menus wired to handlers, with colored legend
 * buttons and labels below the tabs.
 */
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
		/// Each container's layout stays suspended until all its children are added, so positions
		/// are computed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem ListViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77299), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77370), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50448), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77469), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064) }, -1);
			System.Windows.Forms.ListViewItem ListViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52060), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77540), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064) }, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevisedReturn27));
			this.tab27 = new System.Windows.Forms.TabControl();
			this.tabSummary = new System.Windows.Forms.TabPage();
			this.label8 = new System.Windows.Forms.Label();
			this.gbAssesment2 = new System.Windows.Forms.GroupBox();
			this.lvParticulars = new System.Windows.Forms.ListView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lvSummary = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tabDeductorDetails = new System.Windows.Forms.TabPage();
			this.ucDeducteeDetail1 = new ucDeducteeDetail();
			this.tabChallanDetails = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lvChallanDetail = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
			this.gbAssesment = new System.Windows.Forms.GroupBox();
			this.LVUnutilisedChallan = new System.Windows.Forms.ListView();
			this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
			this.tabDeducteeDetails = new System.Windows.Forms.TabPage();
			this.lvDeducteeDetail = new System.Windows.Forms.ListView();
			this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader78 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader90 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader91 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader92 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader93 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader94 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader95 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader96 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader97 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader98 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader99 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader100 = new System.Windows.Forms.ColumnHeader();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ShowACSummary26 = new System.Windows.Forms.ToolStripMenuItem();
			this.Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ContextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToggleShow = new System.Windows.Forms.ToolStripMenuItem();
			this.EditAo = new System.Windows.Forms.ToolStripMenuItem();
			this.ShoqACSummary = new System.Windows.Forms.ToolStripMenuItem();
			this.PAN_Details = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ShowUnUtilisedChallan = new System.Windows.Forms.ToolStripMenuItem();
			this.Move = new System.Windows.Forms.ToolStripMenuItem();
			this.lblSection80CSummary = new System.Windows.Forms.Label();
			this.btn270A = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btnDefaultDate = new System.Windows.Forms.Button();
			this.lblSalarySection = new System.Windows.Forms.Label();
			this.btnSalary = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.btnCount = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.btn94d = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnall = new System.Windows.Forms.Button();
			this.lblTotalUnutilisedAmtSummary = new System.Windows.Forms.Label();
			this.btn80CCC = new System.Windows.Forms.Button();
			this.lblSectionCountSummary = new System.Windows.Forms.Label();
			this.btnUnutilisedAmt = new System.Windows.Forms.Button();
			this.tab27.SuspendLayout();
			this.tabSummary.SuspendLayout();
			this.gbAssesment2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabDeductorDetails.SuspendLayout();
			this.tabChallanDetails.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gbAssesment.SuspendLayout();
			this.tabDeducteeDetails.SuspendLayout();
			this.ContextMenuStrip1.SuspendLayout();
			this.ContextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			//tab27
			// 
			this.tab27.Controls.Add(this.tabSummary);
			this.tab27.Controls.Add(this.tabDeductorDetails);
			this.tab27.Controls.Add(this.tabChallanDetails);
			this.tab27.Controls.Add(this.tabDeducteeDetails);
			this.tab27.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.tab27.ImageList = this.ImageList1;
			this.tab27.Location = new System.Drawing.Point(12, 12);
			this.tab27.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98211);
			this.tab27.SelectedIndex = 0;
			this.tab27.Size = new System.Drawing.Size(992, 564);
			this.tab27.TabIndex = 1;
			// 
			//tabSummary
			// 
			this.tabSummary.Controls.Add(this.label8);
			this.tabSummary.Controls.Add(this.gbAssesment2);
			this.tabSummary.Controls.Add(this.groupBox1);
			this.tabSummary.Location = new System.Drawing.Point(4, 23);
			this.tabSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84936);
			this.tabSummary.Padding = new System.Windows.Forms.Padding(3);
			this.tabSummary.Size = new System.Drawing.Size(984, 537);
			this.tabSummary.TabIndex = 3;
			this.tabSummary.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84965);
			this.tabSummary.UseVisualStyleBackColor = true;
			// 
			//label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label8.Location = new System.Drawing.Point(514, 30);
			this.label8.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3246);
			this.label8.Size = new System.Drawing.Size(221, 15);
			this.label8.TabIndex = 328;
			this.label8.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85005);
			// 
			//gbAssesment2
			// 
			this.gbAssesment2.Controls.Add(this.lvParticulars);
			this.gbAssesment2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbAssesment2.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbAssesment2.Location = new System.Drawing.Point(6, 148);
			this.gbAssesment2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85090);
			this.gbAssesment2.Size = new System.Drawing.Size(972, 323);
			this.gbAssesment2.TabIndex = 7;
			this.gbAssesment2.TabStop = false;
			this.gbAssesment2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85119);
			// 
			//lvParticulars
			// 
			this.lvParticulars.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvParticulars.FullRowSelect = true;
			this.lvParticulars.GridLines = true;
			this.lvParticulars.Location = new System.Drawing.Point(6, 20);
			this.lvParticulars.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85146);
			this.lvParticulars.Size = new System.Drawing.Size(960, 296);
			this.lvParticulars.TabIndex = 0;
			this.lvParticulars.UseCompatibleStateImageBehavior = false;
			this.lvParticulars.View = System.Windows.Forms.View.Details;
			this.lvParticulars.DoubleClick += new System.EventHandler(this.GoToParticularRow);
			// 
			//groupBox1
			// 
			this.groupBox1.Controls.Add(this.lvSummary);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox1.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.groupBox1.Location = new System.Drawing.Point(6, 10);
			this.groupBox1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85173);
			this.groupBox1.Size = new System.Drawing.Size(502, 124);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85192);
			// 
			//lvSummary
			// 
			this.lvSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.columnHeader1,
		this.columnHeader2,
		this.columnHeader3
	});
			this.lvSummary.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvSummary.FullRowSelect = true;
			this.lvSummary.GridLines = true;
			this.lvSummary.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
		ListViewItem1,
		ListViewItem2,
		ListViewItem3,
		ListViewItem4
	});
			this.lvSummary.Location = new System.Drawing.Point(6, 20);
			this.lvSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85217);
			this.lvSummary.Size = new System.Drawing.Size(490, 96);
			this.lvSummary.TabIndex = 0;
			this.lvSummary.UseCompatibleStateImageBehavior = false;
			this.lvSummary.View = System.Windows.Forms.View.Details;
			this.lvSummary.DoubleClick += new System.EventHandler(this.lvSummary_DoubleClick);
			// 
			//columnHeader1
			// 
			this.columnHeader1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82827);
			// 
			//columnHeader2
			// 
			this.columnHeader2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85236);
			this.columnHeader2.Width = 359;
			// 
			//columnHeader3
			// 
			this.columnHeader3.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85259);
			this.columnHeader3.Width = 59;
			// 
			//tabDeductorDetails
			// 
			this.tabDeductorDetails.AutoScroll = true;
			this.tabDeductorDetails.Controls.Add(this.ucDeducteeDetail1);
			this.tabDeductorDetails.ImageIndex = 5;
			this.tabDeductorDetails.Location = new System.Drawing.Point(4, 23);
			this.tabDeductorDetails.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84853);
			this.tabDeductorDetails.Padding = new System.Windows.Forms.Padding(3);
			this.tabDeductorDetails.Size = new System.Drawing.Size(984, 537);
			this.tabDeductorDetails.TabIndex = 0;
			this.tabDeductorDetails.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75169);
			this.tabDeductorDetails.UseVisualStyleBackColor = true;
			// 
			//ucDeducteeDetail1
			// 
			this.ucDeducteeDetail1.AutoScroll = true;
			this.ucDeducteeDetail1.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30914), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.ucDeducteeDetail1.Location = new System.Drawing.Point(7, 10);
			this.ucDeducteeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ucDeducteeDetail1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84890);
			this.ucDeducteeDetail1.Size = new System.Drawing.Size(940, 678);
			this.ucDeducteeDetail1.TabIndex = 0;
			// 
			//tabChallanDetails
			// 
			this.tabChallanDetails.Controls.Add(this.groupBox2);
			this.tabChallanDetails.Controls.Add(this.gbAssesment);
			this.tabChallanDetails.ImageIndex = 4;
			this.tabChallanDetails.Location = new System.Drawing.Point(4, 23);
			this.tabChallanDetails.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82679);
			this.tabChallanDetails.Padding = new System.Windows.Forms.Padding(3);
			this.tabChallanDetails.Size = new System.Drawing.Size(984, 537);
			this.tabChallanDetails.TabIndex = 1;
			this.tabChallanDetails.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75281);
			this.tabChallanDetails.UseVisualStyleBackColor = true;
			// 
			//groupBox2
			// 
			this.groupBox2.Controls.Add(this.lvChallanDetail);
			this.groupBox2.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.groupBox2.Location = new System.Drawing.Point(6, 6);
			this.groupBox2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82918);
			this.groupBox2.Size = new System.Drawing.Size(672, 561);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75281);
			// 
			//lvChallanDetail
			// 
			this.lvChallanDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.columnHeader4,
		this.columnHeader5,
		this.columnHeader6,
		this.columnHeader7,
		this.columnHeader8,
		this.columnHeader9,
		this.columnHeader10,
		this.columnHeader11,
		this.columnHeader12,
		this.columnHeader13,
		this.columnHeader14,
		this.columnHeader15,
		this.columnHeader16,
		this.columnHeader17,
		this.columnHeader18,
		this.columnHeader19,
		this.columnHeader20,
		this.columnHeader21,
		this.columnHeader22,
		this.columnHeader23,
		this.columnHeader24,
		this.columnHeader25,
		this.columnHeader26,
		this.columnHeader27,
		this.columnHeader28,
		this.columnHeader29,
		this.columnHeader30,
		this.columnHeader31,
		this.columnHeader32,
		this.columnHeader33,
		this.columnHeader34,
		this.columnHeader35,
		this.columnHeader36,
		this.columnHeader37,
		this.columnHeader38,
		this.columnHeader39,
		this.columnHeader40,
		this.columnHeader41
	});
			this.lvChallanDetail.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30914), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lvChallanDetail.FullRowSelect = true;
			this.lvChallanDetail.GridLines = true;
			this.lvChallanDetail.HideSelection = false;
			this.lvChallanDetail.Location = new System.Drawing.Point(6, 20);
			this.lvChallanDetail.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82937);
			this.lvChallanDetail.Size = new System.Drawing.Size(660, 461);
			this.lvChallanDetail.TabIndex = 0;
			this.lvChallanDetail.UseCompatibleStateImageBehavior = false;
			this.lvChallanDetail.View = System.Windows.Forms.View.Details;
			this.lvChallanDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvChallanDetail_MouseUp);
			// 
			//columnHeader4
			// 
			this.columnHeader4.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94140);
			this.columnHeader4.Width = 79;
			// 
			//columnHeader5
			// 
			this.columnHeader5.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94167);
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 79;
			// 
			//columnHeader6
			// 
			this.columnHeader6.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94194);
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader6.Width = 92;
			// 
			//columnHeader7
			// 
			this.columnHeader7.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94213);
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader7.Width = 95;
			// 
			//columnHeader8
			// 
			this.columnHeader8.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94244);
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader8.Width = 94;
			// 
			//columnHeader9
			// 
			this.columnHeader9.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94275);
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader9.Width = 100;
			// 
			//columnHeader10
			// 
			this.columnHeader10.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94304);
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader10.Width = 100;
			// 
			//columnHeader11
			// 
			this.columnHeader11.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94335);
			this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader11.Width = 82;
			// 
			//columnHeader12
			// 
			this.columnHeader12.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94364);
			this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader12.Width = 100;
			// 
			//columnHeader13
			// 
			this.columnHeader13.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94496);
			this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader13.Width = 100;
			// 
			//columnHeader14
			// 
			this.columnHeader14.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94557);
			this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader14.Width = 100;
			// 
			//columnHeader15
			// 
			this.columnHeader15.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94622);
			this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader15.Width = 100;
			// 
			//columnHeader16
			// 
			this.columnHeader16.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94689);
			this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader16.Width = 100;
			// 
			//columnHeader17
			// 
			this.columnHeader17.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94776);
			this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader17.Width = 100;
			// 
			//columnHeader18
			// 
			this.columnHeader18.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94823);
			this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader18.Width = 100;
			// 
			//columnHeader19
			// 
			this.columnHeader19.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4104);
			this.columnHeader19.Width = 58;
			// 
			//columnHeader20
			// 
			this.columnHeader20.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(83746);
			this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader20.Width = 71;
			// 
			//columnHeader21
			// 
			this.columnHeader21.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92115);
			this.columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			//columnHeader22
			// 
			this.columnHeader22.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(94955);
			this.columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader22.Width = 80;
			// 
			//columnHeader23
			// 
			this.columnHeader23.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95058);
			this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader23.Width = 80;
			// 
			//columnHeader24
			// 
			this.columnHeader24.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84058);
			this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader24.Width = 80;
			// 
			//columnHeader25
			// 
			this.columnHeader25.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95171);
			this.columnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader25.Width = 80;
			// 
			//columnHeader26
			// 
			this.columnHeader26.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84228);
			this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader26.Width = 90;
			// 
			//columnHeader27
			// 
			this.columnHeader27.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95216);
			this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader27.Width = 100;
			// 
			//columnHeader28
			// 
			this.columnHeader28.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95350);
			this.columnHeader28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader28.Width = 100;
			// 
			//columnHeader29
			// 
			this.columnHeader29.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84506);
			this.columnHeader29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader29.Width = 90;
			// 
			//columnHeader30
			// 
			this.columnHeader30.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84555);
			this.columnHeader30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader30.Width = 100;
			// 
			//columnHeader31
			// 
			this.columnHeader31.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84582);
			this.columnHeader31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader31.Width = 100;
			// 
			//columnHeader32
			// 
			this.columnHeader32.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84647);
			this.columnHeader32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader32.Width = 100;
			// 
			//columnHeader33
			// 
			this.columnHeader33.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84708);
			this.columnHeader33.Width = 88;
			// 
			//columnHeader34
			// 
			this.columnHeader34.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84737);
			this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader34.Width = 100;
			// 
			//columnHeader35
			// 
			this.columnHeader35.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95486);
			this.columnHeader35.Width = 110;
			// 
			//columnHeader36
			// 
			this.columnHeader36.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95559);
			this.columnHeader36.Width = 0;
			// 
			//columnHeader37
			// 
			this.columnHeader37.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95572);
			this.columnHeader37.Width = 0;
			// 
			//columnHeader38
			// 
			this.columnHeader38.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95585);
			this.columnHeader38.Width = 0;
			// 
			//columnHeader39
			// 
			this.columnHeader39.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95598);
			this.columnHeader39.Width = 0;
			// 
			//columnHeader40
			// 
			this.columnHeader40.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95611);
			this.columnHeader40.Width = 0;
			// 
			//columnHeader41
			// 
			this.columnHeader41.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95624);
			this.columnHeader41.Width = 0;
			// 
			//gbAssesment
			// 
			this.gbAssesment.Controls.Add(this.LVUnutilisedChallan);
			this.gbAssesment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbAssesment.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.gbAssesment.Location = new System.Drawing.Point(684, 6);
			this.gbAssesment.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(33647);
			this.gbAssesment.Size = new System.Drawing.Size(294, 342);
			this.gbAssesment.TabIndex = 4;
			this.gbAssesment.TabStop = false;
			this.gbAssesment.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82745);
			// 
			//LVUnutilisedChallan
			// 
			this.LVUnutilisedChallan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.columnHeader42,
		this.columnHeader43,
		this.columnHeader44,
		this.columnHeader45,
		this.columnHeader46,
		this.columnHeader47,
		this.columnHeader48
	});
			this.LVUnutilisedChallan.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LVUnutilisedChallan.FullRowSelect = true;
			this.LVUnutilisedChallan.GridLines = true;
			this.LVUnutilisedChallan.Location = new System.Drawing.Point(8, 20);
			this.LVUnutilisedChallan.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82788);
			this.LVUnutilisedChallan.Size = new System.Drawing.Size(280, 309);
			this.LVUnutilisedChallan.TabIndex = 0;
			this.LVUnutilisedChallan.UseCompatibleStateImageBehavior = false;
			this.LVUnutilisedChallan.View = System.Windows.Forms.View.Details;
			this.LVUnutilisedChallan.DoubleClick += new System.EventHandler(this.selecttoolStripMenuItem_Click);
			// 
			//columnHeader42
			// 
			this.columnHeader42.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82827);
			this.columnHeader42.Width = 80;
			// 
			//columnHeader43
			// 
			this.columnHeader43.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76826);
			this.columnHeader43.Width = 80;
			// 
			//columnHeader44
			// 
			this.columnHeader44.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76685);
			this.columnHeader44.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader44.Width = 110;
			// 
			//columnHeader45
			// 
			this.columnHeader45.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82846);
			this.columnHeader45.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader45.Width = 0;
			// 
			//columnHeader46
			// 
			this.columnHeader46.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82877);
			this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader46.Width = 0;
			// 
			//columnHeader47
			// 
			this.columnHeader47.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82892);
			this.columnHeader47.Width = 0;
			// 
			//columnHeader48
			// 
			this.columnHeader48.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82905);
			this.columnHeader48.Width = 0;
			// 
			//tabDeducteeDetails
			// 
			this.tabDeducteeDetails.Controls.Add(this.lvDeducteeDetail);
			this.tabDeducteeDetails.ImageIndex = 18;
			this.tabDeducteeDetails.Location = new System.Drawing.Point(4, 23);
			this.tabDeducteeDetails.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82609);
			this.tabDeducteeDetails.Size = new System.Drawing.Size(984, 537);
			this.tabDeducteeDetails.TabIndex = 2;
			this.tabDeducteeDetails.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75411);
			this.tabDeducteeDetails.UseVisualStyleBackColor = true;
			// 
			//lvDeducteeDetail
			// 
			this.lvDeducteeDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.columnHeader49,
		this.columnHeader50,
		this.columnHeader51,
		this.columnHeader52,
		this.columnHeader53,
		this.columnHeader54,
		this.columnHeader55,
		this.columnHeader56,
		this.columnHeader57,
		this.columnHeader58,
		this.columnHeader59,
		this.columnHeader60,
		this.columnHeader61,
		this.columnHeader62,
		this.columnHeader63,
		this.columnHeader64,
		this.columnHeader65,
		this.columnHeader66,
		this.columnHeader67,
		this.columnHeader68,
		this.columnHeader69,
		this.columnHeader70,
		this.columnHeader71,
		this.columnHeader72,
		this.columnHeader73,
		this.columnHeader74,
		this.columnHeader75,
		this.columnHeader76,
		this.columnHeader77,
		this.columnHeader78,
		this.columnHeader79,
		this.columnHeader80,
		this.columnHeader81,
		this.columnHeader82,
		this.columnHeader83,
		this.columnHeader84,
		this.columnHeader85,
		this.columnHeader86,
		this.columnHeader87,
		this.columnHeader88,
		this.columnHeader89,
		this.columnHeader90,
		this.columnHeader91,
		this.columnHeader92,
		this.columnHeader93,
		this.columnHeader94,
		this.columnHeader95,
		this.columnHeader96,
		this.columnHeader97,
		this.columnHeader98,
		this.columnHeader99,
		this.columnHeader100
	});
			this.lvDeducteeDetail.FullRowSelect = true;
			this.lvDeducteeDetail.GridLines = true;
			this.lvDeducteeDetail.HideSelection = false;
			this.lvDeducteeDetail.Location = new System.Drawing.Point(3, 3);
			this.lvDeducteeDetail.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82646);
			this.lvDeducteeDetail.Size = new System.Drawing.Size(980, 484);
			this.lvDeducteeDetail.TabIndex = 2;
			this.lvDeducteeDetail.UseCompatibleStateImageBehavior = false;
			this.lvDeducteeDetail.View = System.Windows.Forms.View.Details;
			this.lvDeducteeDetail.Click += new System.EventHandler(this.IgnoreEvent);
			this.lvDeducteeDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseUp);
			this.lvDeducteeDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IgnoreEvent);
			// 
			//columnHeader49
			// 
			this.columnHeader49.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76826);
			this.columnHeader49.Width = 57;
			// 
			//columnHeader50
			// 
			this.columnHeader50.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92746);
			this.columnHeader50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader50.Width = 92;
			// 
			//columnHeader51
			// 
			this.columnHeader51.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95637);
			this.columnHeader51.Width = 100;
			// 
			//columnHeader52
			// 
			this.columnHeader52.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92834);
			this.columnHeader52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader52.Width = 80;
			// 
			//columnHeader53
			// 
			this.columnHeader53.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95656);
			this.columnHeader53.Width = 178;
			// 
			//columnHeader54
			// 
			this.columnHeader54.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95701);
			this.columnHeader54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader54.Width = 122;
			// 
			//columnHeader55
			// 
			this.columnHeader55.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95778);
			this.columnHeader55.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader55.Width = 77;
			// 
			//columnHeader56
			// 
			this.columnHeader56.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95863);
			this.columnHeader56.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader56.Width = 93;
			// 
			//columnHeader57
			// 
			this.columnHeader57.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95912);
			this.columnHeader57.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader57.Width = 71;
			// 
			//columnHeader58
			// 
			this.columnHeader58.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93103);
			this.columnHeader58.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader58.Width = 90;
			// 
			//columnHeader59
			// 
			this.columnHeader59.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95977);
			this.columnHeader59.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader59.Width = 66;
			// 
			//columnHeader60
			// 
			this.columnHeader60.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(95996);
			this.columnHeader60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader60.Width = 70;
			// 
			//columnHeader61
			// 
			this.columnHeader61.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96027);
			this.columnHeader61.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader61.Width = 80;
			// 
			//columnHeader62
			// 
			this.columnHeader62.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96068);
			this.columnHeader62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader62.Width = 160;
			// 
			//columnHeader63
			// 
			this.columnHeader63.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96177);
			this.columnHeader63.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader63.Width = 140;
			// 
			//columnHeader64
			// 
			this.columnHeader64.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96242);
			this.columnHeader64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader64.Width = 125;
			// 
			//columnHeader65
			// 
			this.columnHeader65.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96305);
			this.columnHeader65.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader65.Width = 135;
			// 
			//columnHeader66
			// 
			this.columnHeader66.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96366);
			this.columnHeader66.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader66.Width = 150;
			// 
			//columnHeader67
			// 
			this.columnHeader67.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93409);
			this.columnHeader67.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader67.Width = 150;
			// 
			//columnHeader68
			// 
			this.columnHeader68.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96445);
			this.columnHeader68.Width = 220;
			// 
			//columnHeader69
			// 
			this.columnHeader69.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68211);
			this.columnHeader69.Width = 90;
			// 
			//columnHeader70
			// 
			this.columnHeader70.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68248);
			this.columnHeader70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader70.Width = 73;
			// 
			//columnHeader71
			// 
			this.columnHeader71.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68267);
			this.columnHeader71.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader71.Width = 50;
			// 
			//columnHeader72
			// 
			this.columnHeader72.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68278);
			this.columnHeader72.Width = 123;
			// 
			//columnHeader73
			// 
			this.columnHeader73.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68319);
			this.columnHeader73.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader73.Width = 100;
			// 
			//columnHeader74
			// 
			this.columnHeader74.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68366);
			this.columnHeader74.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader74.Width = 100;
			// 
			//columnHeader75
			// 
			this.columnHeader75.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68474);
			this.columnHeader75.Width = 90;
			// 
			//columnHeader76
			// 
			this.columnHeader76.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97869);
			this.columnHeader76.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader76.Width = 130;
			// 
			//columnHeader77
			// 
			this.columnHeader77.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98222);
			this.columnHeader77.Width = 121;
			// 
			//columnHeader78
			// 
			this.columnHeader78.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98263);
			this.columnHeader78.Width = 150;
			// 
			//columnHeader79
			// 
			this.columnHeader79.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98022);
			this.columnHeader79.Width = 70;
			// 
			//columnHeader80
			// 
			this.columnHeader80.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98322);
			this.columnHeader80.Width = 120;
			// 
			//columnHeader81
			// 
			this.columnHeader81.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98361);
			this.columnHeader81.Width = 80;
			// 
			//columnHeader82
			// 
			this.columnHeader82.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98378);
			this.columnHeader82.Width = 80;
			// 
			//columnHeader83
			// 
			this.columnHeader83.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98399);
			this.columnHeader83.Width = 130;
			// 
			//columnHeader84
			// 
			this.columnHeader84.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98444);
			this.columnHeader84.Width = 0;
			// 
			//columnHeader85
			// 
			this.columnHeader85.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98459);
			this.columnHeader85.Width = 0;
			// 
			//columnHeader86
			// 
			this.columnHeader86.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98476);
			this.columnHeader86.Width = 162;
			// 
			//columnHeader87
			// 
			this.columnHeader87.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96577);
			this.columnHeader87.Width = 0;
			// 
			//columnHeader88
			// 
			this.columnHeader88.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96590);
			this.columnHeader88.Width = 0;
			// 
			//columnHeader89
			// 
			this.columnHeader89.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96603);
			this.columnHeader89.Width = 0;
			// 
			//columnHeader90
			// 
			this.columnHeader90.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96616);
			this.columnHeader90.Width = 0;
			// 
			//columnHeader91
			// 
			this.columnHeader91.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96629);
			this.columnHeader91.Width = 0;
			// 
			//columnHeader92
			// 
			this.columnHeader92.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96642);
			this.columnHeader92.Width = 0;
			// 
			//columnHeader93
			// 
			this.columnHeader93.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96655);
			this.columnHeader93.Width = 0;
			// 
			//columnHeader94
			// 
			this.columnHeader94.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96672);
			this.columnHeader94.Width = 0;
			// 
			//columnHeader95
			// 
			this.columnHeader95.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98535);
			this.columnHeader95.Width = 0;
			// 
			//columnHeader96
			// 
			this.columnHeader96.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68636);
			this.columnHeader96.Width = 0;
			// 
			//columnHeader97
			// 
			this.columnHeader97.Width = 0;
			// 
			//columnHeader98
			// 
			this.columnHeader98.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96826);
			this.columnHeader98.Width = 130;
			// 
			//columnHeader99
			// 
			this.columnHeader99.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96891);
			this.columnHeader99.Width = 180;
			// 
			//columnHeader100
			// 
			this.columnHeader100.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(96976);
			this.columnHeader100.Width = 130;
			// 
			//ImageList1
			// 
			for (int img = 0; img < 25; img++) this.ImageList1.Images.Add(new System.Drawing.Bitmap(16, 16)); // blank placeholders: the image stream is not in the tree
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49860));
			this.ImageList1.Images.SetKeyName(1, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49875));
			this.ImageList1.Images.SetKeyName(2, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49904));
			this.ImageList1.Images.SetKeyName(3, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49931));
			this.ImageList1.Images.SetKeyName(4, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49952));
			this.ImageList1.Images.SetKeyName(5, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49975));
			this.ImageList1.Images.SetKeyName(6, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50000));
			this.ImageList1.Images.SetKeyName(7, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50021));
			this.ImageList1.Images.SetKeyName(8, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50048));
			this.ImageList1.Images.SetKeyName(9, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50065));
			this.ImageList1.Images.SetKeyName(10, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50092));
			this.ImageList1.Images.SetKeyName(11, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50109));
			this.ImageList1.Images.SetKeyName(12, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50142));
			this.ImageList1.Images.SetKeyName(13, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50159));
			this.ImageList1.Images.SetKeyName(14, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50180));
			this.ImageList1.Images.SetKeyName(15, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50203));
			this.ImageList1.Images.SetKeyName(16, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50226));
			this.ImageList1.Images.SetKeyName(17, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50243));
			this.ImageList1.Images.SetKeyName(18, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50270));
			this.ImageList1.Images.SetKeyName(19, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50289));
			this.ImageList1.Images.SetKeyName(20, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50308));
			this.ImageList1.Images.SetKeyName(21, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50329));
			this.ImageList1.Images.SetKeyName(22, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50352));
			this.ImageList1.Images.SetKeyName(23, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50383));
			this.ImageList1.Images.SetKeyName(24, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50400));
			// 
			//ContextMenuStrip1
			// 
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.ShowACSummary26,
		this.Edit,
		this.Delete,
		this.toolStripMenuItem1
	});
			this.ContextMenuStrip1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79000);
			this.ContextMenuStrip1.Size = new System.Drawing.Size(227, 92);
			this.ContextMenuStrip1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39848);
			// 
			//ShowACSummary26
			// 
			this.ShowACSummary26.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79033));
			this.ShowACSummary26.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79086);
			this.ShowACSummary26.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77877);
			this.ShowACSummary26.Size = new System.Drawing.Size(226, 22);
			this.ShowACSummary26.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(66976);
			this.ShowACSummary26.Click += new System.EventHandler(this.ShowACSummary26_Click_1);
			// 
			//Edit
			// 
			this.Edit.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79127));
			this.Edit.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79182);
			this.Edit.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77990);
			this.Edit.Size = new System.Drawing.Size(226, 22);
			this.Edit.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49760);
			this.Edit.Click += new System.EventHandler(this.Edit_Click);
			// 
			//Delete
			// 
			this.Delete.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79225));
			this.Delete.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79280);
			this.Delete.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78631);
			this.Delete.Size = new System.Drawing.Size(226, 22);
			this.Delete.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78642);
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			//toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79323));
			this.toolStripMenuItem1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79382);
			this.toolStripMenuItem1.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78111);
			this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
			this.toolStripMenuItem1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(79429);
			this.toolStripMenuItem1.Click += new System.EventHandler(this.btnRemoveChallan_Click);
			// 
			//ContextMenuStrip2
			// 
			this.ContextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.ToggleShow,
		this.EditAo,
		this.ShoqACSummary,
		this.PAN_Details,
		this.toolStripMenuItem2,
		this.toolStripMenuItem3,
		this.ShowUnUtilisedChallan,
		this.Move
	});
			this.ContextMenuStrip2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77744);
			this.ContextMenuStrip2.Size = new System.Drawing.Size(293, 180);
			// 
			//ToggleShow
			// 
			this.ToggleShow.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77779));
			this.ToggleShow.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77834);
			this.ToggleShow.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77877);
			this.ToggleShow.Size = new System.Drawing.Size(292, 22);
			this.ToggleShow.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(66976);
			this.ToggleShow.Click += new System.EventHandler(this.btnAddNewDeductee_Click);
			// 
			//EditAo
			// 
			this.EditAo.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77888));
			this.EditAo.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77945);
			this.EditAo.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(77990);
			this.EditAo.Size = new System.Drawing.Size(292, 22);
			this.EditAo.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49760);
			this.EditAo.Click += new System.EventHandler(this.btnEditDeductee_Click);
			// 
			//ShoqACSummary
			// 
			this.ShoqACSummary.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78001));
			this.ShoqACSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78062);
			this.ShoqACSummary.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78111);
			this.ShoqACSummary.Size = new System.Drawing.Size(292, 22);
			this.ShoqACSummary.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78122);
			this.ShoqACSummary.Click += new System.EventHandler(this.btnDeleteDeductee_Click);
			// 
			//PAN_Details
			// 
			this.PAN_Details.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78161));
			this.PAN_Details.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78250);
			this.PAN_Details.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78327);
			this.PAN_Details.Size = new System.Drawing.Size(292, 22);
			this.PAN_Details.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78338);
			this.PAN_Details.Click += new System.EventHandler(this.btnEditPAN_Click);
			// 
			//toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78389));
			this.toolStripMenuItem2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78450);
			this.toolStripMenuItem2.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78499);
			this.toolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
			this.toolStripMenuItem2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78510);
			this.toolStripMenuItem2.Click += new System.EventHandler(this.btnRevertChange_Click);
			// 
			//toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78529));
			this.toolStripMenuItem3.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78586);
			this.toolStripMenuItem3.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78631);
			this.toolStripMenuItem3.Size = new System.Drawing.Size(292, 22);
			this.toolStripMenuItem3.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78642);
			this.toolStripMenuItem3.Click += new System.EventHandler(this.btnSingleUndoPAN_Click);
			// 
			//ShowUnUtilisedChallan
			// 
			this.ShowUnUtilisedChallan.Image = (System.Drawing.Image)resources.GetObject(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98554));
			this.ShowUnUtilisedChallan.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98635);
			this.ShowUnUtilisedChallan.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78809);
			this.ShowUnUtilisedChallan.Size = new System.Drawing.Size(292, 22);
			this.ShowUnUtilisedChallan.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78820);
			this.ShowUnUtilisedChallan.Click += new System.EventHandler(this.btnMultipleUndoPAN_Click);
			// 
			//Move
			// 
			this.Move.Image = new System.Drawing.Bitmap(16, 16); // blank placeholder: the "duplicate" image is not in the tree
			this.Move.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78865);
			this.Move.ShortcutKeyDisplayString = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78924);
			this.Move.Size = new System.Drawing.Size(292, 22);
			this.Move.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(78935);
			this.Move.Click += new System.EventHandler(this.Deduct_Click);

			// 
			//lblSection80CSummary
			// 
			this.lblSection80CSummary.AutoSize = true;
			this.lblSection80CSummary.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSection80CSummary.Location = new System.Drawing.Point(387, 609);
			this.lblSection80CSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89039);
			this.lblSection80CSummary.Size = new System.Drawing.Size(93, 18);
			this.lblSection80CSummary.TabIndex = 329;
			this.lblSection80CSummary.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89054);
			// 
			//btn270A
			// 
			this.btn270A.BackColor = System.Drawing.Color.FromArgb((System.Byte)255, (System.Byte)192, (System.Byte)192);
			this.btn270A.Location = new System.Drawing.Point(366, 607);
			this.btn270A.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89081);
			this.btn270A.Size = new System.Drawing.Size(20, 20);
			this.btn270A.TabIndex = 328;
			this.btn270A.UseVisualStyleBackColor = false;
			// 
			//label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label3.Location = new System.Drawing.Point(115, 607);
			this.label3.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89096);
			this.label3.Size = new System.Drawing.Size(48, 18);
			this.label3.TabIndex = 327;
			this.label3.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89115);
			// 
			//btnDefaultDate
			// 
			this.btnDefaultDate.BackColor = System.Drawing.Color.Yellow;
			this.btnDefaultDate.Location = new System.Drawing.Point(94, 605);
			this.btnDefaultDate.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89128);
			this.btnDefaultDate.Size = new System.Drawing.Size(20, 20);
			this.btnDefaultDate.TabIndex = 326;
			this.btnDefaultDate.UseVisualStyleBackColor = false;
			// 
			//lblSalarySection
			// 
			this.lblSalarySection.AutoSize = true;
			this.lblSalarySection.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSalarySection.Location = new System.Drawing.Point(194, 607);
			this.lblSalarySection.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89147);
			this.lblSalarySection.Size = new System.Drawing.Size(77, 18);
			this.lblSalarySection.TabIndex = 325;
			this.lblSalarySection.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89172);
			// 
			//btnSalary
			// 
			this.btnSalary.BackColor = System.Drawing.Color.Orange;
			this.btnSalary.Location = new System.Drawing.Point(173, 605);
			this.btnSalary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89193);
			this.btnSalary.Size = new System.Drawing.Size(20, 20);
			this.btnSalary.TabIndex = 324;
			this.btnSalary.UseVisualStyleBackColor = false;
			// 
			//label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label5.Location = new System.Drawing.Point(36, 606);
			this.label5.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89218);
			this.label5.Size = new System.Drawing.Size(49, 18);
			this.label5.TabIndex = 323;
			this.label5.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89235);
			// 
			//btnCount
			// 
			this.btnCount.BackColor = System.Drawing.Color.LightGreen;
			this.btnCount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCount.Location = new System.Drawing.Point(15, 605);
			this.btnCount.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89246);
			this.btnCount.Size = new System.Drawing.Size(20, 20);
			this.btnCount.TabIndex = 322;
			this.btnCount.UseVisualStyleBackColor = false;
			// 
			//label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label9.Location = new System.Drawing.Point(299, 609);
			this.label9.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89263);
			this.label9.Size = new System.Drawing.Size(58, 18);
			this.label9.TabIndex = 321;
			this.label9.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89284);
			// 
			//btn94d
			// 
			this.btn94d.BackColor = System.Drawing.Color.Red;
			this.btn94d.Location = new System.Drawing.Point(278, 607);
			this.btn94d.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89299);
			this.btn94d.Size = new System.Drawing.Size(20, 20);
			this.btn94d.TabIndex = 320;
			this.btn94d.UseVisualStyleBackColor = false;
			// 
			//label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.label6.Location = new System.Drawing.Point(817, 602);
			this.label6.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89423);
			this.label6.Size = new System.Drawing.Size(119, 18);
			this.label6.TabIndex = 341;
			this.label6.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89448);
			// 
			//btnall
			// 
			this.btnall.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnall.Location = new System.Drawing.Point(791, 603);
			this.btnall.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89483);
			this.btnall.Size = new System.Drawing.Size(20, 20);
			this.btnall.TabIndex = 340;
			this.btnall.UseVisualStyleBackColor = false;
			// 
			//lblTotalUnutilisedAmtSummary
			// 
			this.lblTotalUnutilisedAmtSummary.AutoSize = true;
			this.lblTotalUnutilisedAmtSummary.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblTotalUnutilisedAmtSummary.Location = new System.Drawing.Point(513, 608);
			this.lblTotalUnutilisedAmtSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89361);
			this.lblTotalUnutilisedAmtSummary.Size = new System.Drawing.Size(127, 18);
			this.lblTotalUnutilisedAmtSummary.TabIndex = 337;
			this.lblTotalUnutilisedAmtSummary.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89388);
			// 
			//btn80CCC
			// 
			this.btn80CCC.BackColor = System.Drawing.Color.FromArgb((System.Byte)255, (System.Byte)128, (System.Byte)0);
			this.btn80CCC.Location = new System.Drawing.Point(487, 608);
			this.btn80CCC.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89320);
			this.btn80CCC.Size = new System.Drawing.Size(20, 20);
			this.btn80CCC.TabIndex = 336;
			this.btn80CCC.UseVisualStyleBackColor = false;
			// 
			//lblSectionCountSummary
			// 
			this.lblSectionCountSummary.AutoSize = true;
			this.lblSectionCountSummary.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49043), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lblSectionCountSummary.Location = new System.Drawing.Point(663, 605);
			this.lblSectionCountSummary.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89508);
			this.lblSectionCountSummary.Size = new System.Drawing.Size(120, 18);
			this.lblSectionCountSummary.TabIndex = 339;
			this.lblSectionCountSummary.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89533);
			// 
			//btnUnutilisedAmt
			// 
			this.btnUnutilisedAmt.BackColor = System.Drawing.Color.FromArgb((System.Byte)192, (System.Byte)192, (System.Byte)0);
			this.btnUnutilisedAmt.Location = new System.Drawing.Point(640, 605);
			this.btnUnutilisedAmt.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(89570);
			this.btnUnutilisedAmt.Size = new System.Drawing.Size(20, 20);
			this.btnUnutilisedAmt.TabIndex = 338;
			this.btnUnutilisedAmt.UseVisualStyleBackColor = false;
			// 
			//RevisedReturn27
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1014, 634);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.btnall);
			this.Controls.Add(this.lblTotalUnutilisedAmtSummary);
			this.Controls.Add(this.btn80CCC);
			this.Controls.Add(this.lblSectionCountSummary);
			this.Controls.Add(this.btnUnutilisedAmt);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblSection80CSummary);
			this.Controls.Add(this.btnDefaultDate);
			this.Controls.Add(this.btn270A);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblSalarySection);
			this.Controls.Add(this.btnCount);
			this.Controls.Add(this.btnSalary);
			this.Controls.Add(this.tab27);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.btn94d);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97508);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97508);
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRRpt15024c_FormClosing);
			this.Load += new System.EventHandler(this.RevisedReturn27_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form27PreDataControl3_KeyDown);
			this.tab27.ResumeLayout(false);
			this.tabSummary.ResumeLayout(false);
			this.tabSummary.PerformLayout();
			this.gbAssesment2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabDeductorDetails.ResumeLayout(false);
			this.tabChallanDetails.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.gbAssesment.ResumeLayout(false);
			this.tabDeducteeDetails.ResumeLayout(false);
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ContextMenuStrip2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
