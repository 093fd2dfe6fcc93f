/*
 * Windows Forms screen for reviewing and revising a tax return, form type 24. Start must run
 * before the form loads: it sizes the layout and stores the Class_Data that Load hands to
 * ClsMethods to fill the deductor, challan, deductee, salary and unutilised-challan lists. Load
 * then hides salary tabs and columns according to the financial year and period, and writes
 * per-type record counts into the summary list. Context menus on the lists open modal add and edit
 * dialogs that share the ClsMethods instance created in Load.
 */
using System;
using System.Collections.Generic;
using RevisedReturn.BLL;
using System.Windows.Forms;
using RevisedReturn.ReturnForms.Return24;
using RevisedReturn.Controls;
using System.Linq;


namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form // Formatted 
    {
        ucDeducteeDetail objucDeducteeDetail = new ucDeducteeDetail();
        public string strReason = string.Empty;
        Other.ClsMethods objClsMethods = null;
        double dDed = 0;
        double dTDS = 0;
        double dint = 0;
        MainPage mainpage = null;
        /// <summary>
        /// Set by Start and read by Load and ChkValidation, so both fail if Start has not been
        /// called first.
        /// </summary>
        BLL.Class_Data objClass_Data = null;

        Class_TextFile objText = null;
        Class_Data objclsdata = null;

        public bool IsEdited = false;

        /// <summary>
        /// Record counts computed by ChkValidation and shown in column 2 of the first five summary
        /// rows.
        /// </summary>
        int iChallan = 0;
        int iIndDeduction = 0;
        int iHUFTrustDeduction = 0;
        int iDeductee = 0;
        int iSalaryDetail = 0;

        /// <summary>
        /// Filtered sequences kept from ChkValidation; each is a LINQ Where, so the filter runs
        /// again every time the sequence is enumerated.
        /// </summary>
        IEnumerable<taxDeduction> objIndDed = null;
        IEnumerable<taxDeduction> objHUFTudDed = null;
        IEnumerable<taxDeduction> objHUFTudchlan = null;
        IEnumerable<mstParty> objDetee = null;
        IEnumerable<SalaryDetail> objSalaryDetail = null;

        bool IsSeleced = false;
        bool IsSelectedChalanD = false;
        bool chkSelected = false;
        private System.ComponentModel.IContainer components = null;
        public RevisedReturn24()
        {
            this.InitializeComponent();
            JoinControls();
        }

        private void RevisedReturn24_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Rebuilds the deductee columns before FillDeducteeDetails, so the rows added there
            // fall into the 34-column layout defined in SetTableColumn.
            SetTableColumn();
            objClsMethods = new Other.ClsMethods(24, objClass_Data);
            objClsMethods.FillDeductorInfo(ref ucDeducteeDetail1);
            objClsMethods.FillChallanDetails(ref lvChallanDetail);
            objClsMethods.FillDeducteeDetails(ref lvDeducteeDetail);
            objClsMethods.FillSalaryDetailsNew(ref lvSalDetNew);
            objClsMethods.FillSalaryDetailsNew2018(ref lvSalarydetailnew);
            objClsMethods.FillSalaryDetails(ref lvSalDet);
            objClsMethods.FillUnUtilisedChallanDetails(ref LVUnutilisedChallan);
            chklliteye();
            tab24.SelectedTab = this.tabDeducteeDetails;
            ChkValidation();
            FillSummaryLists();
            // The year is parsed from the first deductor record; for example "2019" hides chkParty
            // by giving it zero width, while "2020" leaves it as designed.
            if (Class_Util.ConvertDouble(this.objClass_Data.ObservDeductordetails[0].FFinYear) < 2020)
            {
                chkParty.Width = 0;
            }
            // For years before 2018 the twelfth column of lvSalDetNew is collapsed to zero width,
            // so it is hidden without being removed.
            if (Class_Util.ConvertDouble(this.objClass_Data.ObservDeductordetails[0].FFinYear) < 2018)
            {
                if (lvSalDetNew.Columns.Count > 0)
                {
                    lvSalDetNew.Columns[11].Width = 0;
                }
            }
        }
        /// <summary>
        /// Counts challan rows by chvChallanTyp code ("400", "700", "200"), parties with
        /// DeducteeCode "1" and salary rows with PANRef "1", then writes the totals into column
        /// index 2 of summary rows 0 to 4. Row 1 receives the "700" count and row 2 the "200"
        /// count. The summary list must already hold at least five rows, each with three subitems.
        /// </summary>
        private void ChkValidation()
        {
            this.objIndDed = objClass_Data.GetChalanDetails().Where(u => u.chvChallanTyp == "400");
            iIndDeduction = objIndDed.Count();

            this.objHUFTudchlan = objClass_Data.GetChalanDetails().Where(u => u.chvChallanTyp == "200");
            iChallan = this.objHUFTudchlan.Count();

            this.objHUFTudDed = objClass_Data.GetChalanDetails().Where(u => u.chvChallanTyp == "700");
            iHUFTrustDeduction = this.objHUFTudDed.Count();

            this.objDetee = objClass_Data.GetParty().Where(u => u.DeducteeCode == "1");
            iDeductee = this.objDetee.Count();

            // Years after 2012 read GetSalaryDetailsNew; 2012 itself and earlier years read
            // GetSalaryDetails.
            if (Class_Util.ConvertDouble(this.objClass_Data.ObservDeductordetails[0].FFinYear) > 2012)
            {
                this.objSalaryDetail = objClass_Data.GetSalaryDetailsNew().Where(u => u.PANRef == "1");
                iSalaryDetail = this.objSalaryDetail.Count();
            }
            else
            {
                this.objSalaryDetail = objClass_Data.GetSalaryDetails().Where(u => u.PANRef == "1");
                iSalaryDetail = this.objSalaryDetail.Count();
            }


            lvSummary.Items[0].SubItems[2].Text = iIndDeduction.ToString();
            lvSummary.Items[1].SubItems[2].Text = iHUFTrustDeduction.ToString();
            lvSummary.Items[2].SubItems[2].Text = iChallan.ToString();
            lvSummary.Items[3].SubItems[2].Text = iDeductee.ToString();
            lvSummary.Items[4].SubItems[2].Text = iSalaryDetail.ToString();
        }

        /// <summary>
        /// Lays out the form and stores the main page and data source; it must be called before the
        /// form is shown, because Load depends on objClass_Data.
        /// </summary>
        public void Start(MainPage pMainPage, BLL.Class_Data obj_CData)
        {
            FormResizer.FormResizer objResize = new FormResizer.FormResizer();
            objResize.ResizeForm(this, this.Height, this.Width);
            // The tab control takes the form height minus 170; for example, a form 800 high with
            // the tab top at 10 gives a tab height of 630 and a panel top of 644.
            this.tab24.Height = this.Height - 170;
            panel1.Top = this.tab24.Height + this.tab24.Top + 4;

            // All action buttons share the panel's top edge, and the labels sit 2 pixels lower so
            // they line up with the buttons.
            btnCancel.Top = btnNextPage.Top = btnAdd.Top = btnEdit.Top = btnDelete.Top = btnSelectAll.Top = btnExport.Top = panel1.Top;
            label2.Top = label7.Top = label8.Top = label9.Top = label10.Top = label11.Top = label12.Top = label13.Top = panel1.Top + 2;

            mainpage = pMainPage;
            objClass_Data = obj_CData;
        }

        #region Set Table Column

        /// <summary>
        /// Builds 34 columns. The last ten have zero width, so they stay hidden but still hold
        /// subitems at fixed indexes that other code can read.
        /// </summary>
        private void SetTableColumn()
        {
            this.lvDeducteeDetail.Columns.Clear();
            this.lvDeducteeDetail.Columns.Add("Provident Fund", 90);
            this.lvDeducteeDetail.Columns.Add("SuperAnnuation Fund", 90);
            this.lvDeducteeDetail.Columns.Add("ESI", 90, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Employee name", 90);
            this.lvDeducteeDetail.Columns.Add("Father name", 110);
            this.lvDeducteeDetail.Columns.Add("PAN", 130, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("PAN Reference No", 110, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Rec ref No", 90, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Flat No", 90, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Premises Name", 110, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Road Name", 130, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Area Location", 130, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Town/City/District", 130, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("State/Union Territory", 130, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Country", 110, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("PINCode", 140, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Email ID", 110);
            this.lvDeducteeDetail.Columns.Add("Date of Joining/Appointment", 90, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Date of leaving/Resignation", 70, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Reason for leaving", 125);
            this.lvDeducteeDetail.Columns.Add("Remarks", 135, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Date of Birth", 140, HorizontalAlignment.Right);
            this.lvDeducteeDetail.Columns.Add("Insurance Policy no/UIN", 150);
            this.lvDeducteeDetail.Columns.Add("Amount reveived for encashment of leave", 120);
            this.lvDeducteeDetail.Columns.Add("Utilised/Matched", 0);
            this.lvDeducteeDetail.Columns.Add("Challan Amt", 0);
            this.lvDeducteeDetail.Columns.Add("Final Credited", 0);
            this.lvDeducteeDetail.Columns.Add("Unique ID", 0);
            this.lvDeducteeDetail.Columns.Add("Party Name", 0);
            this.lvDeducteeDetail.Columns.Add("Acknowledgement", 0);
            this.lvDeducteeDetail.Columns.Add("Bank Name", 0);
            this.lvDeducteeDetail.Columns.Add("Column 32", 0);
            this.lvDeducteeDetail.Columns.Add("Column 33", 0);
            this.lvDeducteeDetail.Columns.Add("Column 34", 0);
        }

        #endregion

        /// <summary>
        /// Chooses which salary tab stays visible, reading the year and period from
        /// A.GlobalData.Data rather than objClass_Data. For Q4, years after 2017 keep only
        /// tabSalaryDetailNew2018, 2013 to 2017 keep tabSalaryDetailNew, and 2012 or earlier keep
        /// tabSalaryDetails. Any other period removes tabSalaryDetails and tabSalaryDetailNew. Tabs
        /// removed here are not added back anywhere in this form.
        /// </summary>
        private void chklliteye()
        {
            if (A.GlobalData.Data.ObservDeductordetails[0].Period == "Q4")
            {
                if (Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012)
                {
                    if (Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2017)
                    {
                        tab24.TabPages.Remove(tabSalaryDetails);
                        tab24.TabPages.Remove(tabSalaryDetailNew);
                    }
                    else
                    {
                        tab24.TabPages.Remove(tabSalaryDetailNew2018);
                        tab24.TabPages.Remove(tabSalaryDetails);
                    }
                }
                else
                {
                    tab24.TabPages.Remove(tabSalaryDetailNew);
                    tab24.TabPages.Remove(tabSalaryDetailNew2018);
                }
                // Applies only in Q4. For 2013 to 2015 tabSalaryDetailNew stays visible but these
                // 28 columns are collapsed; for 2012 and earlier that tab has already been
                // removed.
                if (Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) < 2016)
                {
                    colSalDetNew1.Width = 0;
                    colSalDetNew2.Width = 0;
                    colSalDetNew3.Width = 0;
                    colSalDetNew4.Width = 0;
                    colSalDetNew5.Width = 0;
                    colSalDetNew6.Width = 0;
                    colSalDetNew7.Width = 0;
                    colSalDetNew8.Width = 0;
                    colSalDetNew9.Width = 0;
                    colSalDetNew10.Width = 0;
                    colSalDetNew11.Width = 0;
                    colSalDetNew12.Width = 0;
                    colSalDetNew13.Width = 0;
                    colSalDetNew14.Width = 0;
                    colSalDetNew15.Width = 0;
                    colSalDetNew16.Width = 0;
                    colSalDetNew17.Width = 0;
                    colSalDetNew18.Width = 0;
                    colSalDetNew19.Width = 0;
                    colSalDetNew20.Width = 0;
                    colSalDetNew21.Width = 0;
                    colSalDetNew22.Width = 0;
                    colSalDetNew23.Width = 0;
                    colSalDetNew24.Width = 0;
                    colSalDetNew25.Width = 0;
                    colSalDetNew26.Width = 0;
                    colSalDetNew27.Width = 0;
                    colSalDetNew28.Width = 0;
                }
            }
            else
            {
                tab24.TabPages.Remove(tabSalaryDetails);
                tab24.TabPages.Remove(tabSalaryDetailNew);
            }
        }

        /// <summary>
        /// The context menu opens only when the right-click falls inside the focused item's bounds.
        /// Both rectangles are in the list view's client coordinates, so a click on empty space
        /// shows nothing. The next three handlers follow the same pattern, each with its own menu.
        /// </summary>
        private void lvChallanDetail_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvChallanDetail.FocusedItem != null)
            {
                System.Drawing.Rectangle r = lvChallanDetail.FocusedItem.Bounds;
                if (r.Contains(e.Location))
                {
                    this.contextMenuStripChallan.Show(Cursor.Position);
                }
            }
        }

        private void lvDeducteeDetail_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvDeducteeDetail.FocusedItem != null)
            {
                System.Drawing.Rectangle r = lvDeducteeDetail.FocusedItem.Bounds;
                if (r.Contains(e.Location))
                {
                    this.contextMenuStripDetee.Show(Cursor.Position);
                }
            }

        }

        private void lvSalDetNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvSalDetNew.FocusedItem != null)
            {
                System.Drawing.Rectangle r = lvSalDetNew.FocusedItem.Bounds;
                if (r.Contains(e.Location))
                {
                    this.contextMenuStripNewSalaryDetail.Show(Cursor.Position);
                }
            }
        }

        private void lvSalDet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvSalDet.FocusedItem != null)
            {
                System.Drawing.Rectangle r = lvSalDet.FocusedItem.Bounds;
                if (r.Contains(e.Location))
                {
                    this.contextMenuStripOldSalaryDetail.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// The message box always appears first. The dialog opens only for DeductorTypeA or
        /// DeductorTypeB with a year of 2012 or earlier; for example, DeductorTypeA with "2015"
        /// shows only the message.
        /// </summary>
        private void addNewChallanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Add challan message", "Add Challan", MessageBoxButtons.OK);
            bool bCanAdd = (A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "DeductorTypeA"
                || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "DeductorTypeB")
                && Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) <= 2012;
            if (bCanAdd)
            {
                ADDnewChallan24 = new AddNewChallan24();
                // The dialog receives the ClsMethods instance created in Load, then the challan
                // list by reference and this form, before it is shown modally.
                ADDnewChallan24.start(objClsMethods);
                ADDnewChallan24.start1(ref lvChallanDetail, this);
                ADDnewChallan24.ShowDialog();
            }
        }

        /// <summary>
        /// Subitem 28 of the focused challan row decides the path. An empty value or
        /// "ChallanStatus" opens the normal edit dialog; any other value asks for confirmation and,
        /// on OK, opens the matched-challan editor from Return26. Each row must have at least 29
        /// subitems.
        /// </summary>
        private void editChallanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem.SubItems[28].Text == "ChallanStatus" || lvChallanDetail.FocusedItem.SubItems[28].Text == "")
            {
                editChallanDetail1 = new EditChallanDetail24();
                editChallanDetail1.start(objClsMethods);
                editChallanDetail1.start1(ref lvChallanDetail, this);
                editChallanDetail1.ShowDialog();
            }
            else
            {
                DialogResult dr = MessageBox.Show("Edit matched challan message", "Edit Challan", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    EditNewChallMatched1 = new Return26.EditChallanMatched();
                    EditNewChallMatched1.start(objClsMethods);
                    EditNewChallMatched1.start1(ref lvChallanDetail, "ReturnCode");
                    EditNewChallMatched1.ShowDialog();
                }
            }
        }

    }
}
