using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // The 26Q editor of a saved return reopened from the saved-return list; its jobs run through its context
    // menus, its Alt keys and the dialogs they open.
    [Collection("db")]
    public class Editor26Tests : IDisposable
    {
        readonly MainPage page;
        RevisedReturn26 form;

        public Editor26Tests()
        {
            page = Filed.Reopen(Records, "26Q");
            form = (RevisedReturn26)page.MdiChildren.Single();
        }

        public void Dispose() { Class_Util.IsEdited = false; page.Dispose(); }

        // The filed records: challans 1 and 2 (tax 1000 and 2000), two deductees of 500 under challan 1.
        internal static void Records(Class_Data data)
        {
            for (int c = 1; c <= 2; c++)
            {
                var d = data.ChalanDetails;
                d.SerialNo = c; d.BaseIndexCD = c - 1; d.TaxSectionGrid = "194C"; d.RateAmount = d.TotalTaxAmt = 1000m * c;
                d.BranchCode = "051000" + c; d.BranchChallanNo = "1234" + c; d.BookEntry = "N"; d.MinorHead = 200; d.dateOfPayment = new DateTime(2025, 1, 7);
                data.AddChalanDetails();
            }
            string[] pans = { "ABCPE1234F", "ABCPE5678G" };
            for (int i = 0; i < 2; i++)
            {
                var p = data.Party;
                p.SrNo = i + 1; p.BaseIndexDD = i; p.taxdepno = 1; p.TaxSectionGrid = "194C"; p.DeducteeCode = "02"; p.PANNo = pans[i]; p.pname = "Deductee " + pans[i];
                p.AmtOfTax = 50000m; p.RateAmount = p.TotalAmountoftax = p.AmountPaid = 500m; p.DteAmountPaid = p.DteOfDeduction = new DateTime(2025, 1, 5);
                data.AddParty();
            }
        }

        // Alt + key on the tab, as the editor's keys act on the tab shown.
        void Key(TabPage tab, Keys key)
        {
            form.tab26.SelectedTab = tab;
            Filed.Invoke(form, "RevisedReturn26_KeyDown", null, new KeyEventArgs(Keys.Alt | key));
        }

        // An item of the challan list's or the deductee list's context menu.
        void Menu(bool challans, string item)
        {
            var menu = (ContextMenuStrip)typeof(RevisedReturn26).GetField(challans ? "challanMenu" : "cb19522f1ce74b1f37dcf91a7a8258c9e", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        static ListViewItem Focus(ListView list, int index)
        {
            list.Items[index].Focused = list.Items[index].Selected = true;
            return list.Items[index];
        }

        static string[] Cells(ListViewItem row, params int[] columns) => columns.Select(i => row.SubItems[i].Text).ToArray();

        void EditPan(string pan) => Filed.Dialog<EditPAN>(() => Menu(false, "Edit PAN"), d => { d.txtPAN.Text = pan; d.btnUpdate_Click(d, EventArgs.Empty); });

        void EditRate(string rate) => Filed.Dialog<EditDeducteeDetail>(() => Key(form.tabDeducteeDetails, Keys.E), d => { d.c1ed6efa895b8f756e4a644456e7d303e.Text = rate; d.btnSave_Click(d, EventArgs.Empty); });

        [Fact]
        public void SummaryCountsTheChangedRowsOfTheListsAndListsParticulars()
        {
            Assert.Equal("2", form.lvSummary.Items[0].SubItems[2].Text);
            Focus(form.lvChallanDetail, 1);
            Key(form.tabChallanDetails, Keys.B);
            Focus(form.lvDeducteeDetail, 0);
            Key(form.tabDeducteeDetails, Keys.D);
            form.tab26.SelectedTab = form.tabParticulars26;
            Filed.Invoke(form, "cbo26ColumnName_Click");
            Assert.Equal(new[] { "1", "1" }, new[] { 2, 3 }.Select(i => form.lvSummary.Items[i].SubItems[2].Text));
            form.lvSummary.Items[1].Focused = true;
            Filed.Invoke(form, "lvSummary_DoubleClick");
            Assert.Single(form.lvParticulars.Items);
            // The changed rows' drill-down lists the rows edited: challan 2 (row 1), the first deductee (row 0).
            string[] listed = new[] { 2, 3 }.Select(i =>
            {
                form.lvSummary.Items[i].Focused = true;
                Filed.Invoke(form, "lvSummary_DoubleClick");
                return string.Join(" ", form.lvParticulars.Items.Cast<ListViewItem>().Select(r => r.Text + ":" + r.SubItems[i == 2 ? 1 : 2].Text));
            }).ToArray();
            Assert.Equal(new[] { "1:2", "0:ABCPE1234F" }, listed);
        }

        [Fact]
        public void RefreshBringsBackTheFiledValuesOfTheFocusedRow()
        {
            ListViewItem challan = Focus(form.lvChallanDetail, 1);
            Key(form.tabChallanDetails, Keys.B);
            Assert.Equal("0.00", challan.SubItems[2].Text);
            Menu(true, "Refresh");
            Assert.Equal(new[] { "194C", "2000.00", "2000.00", "" }, Cells(challan, 1, 2, 8, 31));

            ListViewItem deductee = Focus(form.lvDeducteeDetail, 1);
            Key(form.tabDeducteeDetails, Keys.U);
            Assert.Equal(new[] { "0.00", "Initial" }, Cells(deductee, 5, 27));
            Menu(false, "Refresh");
            Assert.Equal(new[] { "ABCPE5678G", "50000", "" }, Cells(deductee, 2, 5, 27));
            Key(form.tabDeducteeDetails, Keys.D);
            Assert.Equal("Delete", deductee.SubItems[27].Text);
        }

        // Refresh of an added challan (Alt+I, 725) or deductee leaves it as it is, also once saved and reopened.
        [Fact]
        public void RefreshLeavesAddedRowsAsTheyAreAlsoAfterSaveAndReopen()
        {
            Filed.Dialog<ChallanEntry26>(() => Key(form.tabChallanDetails, Keys.I), d =>
            {
                d.cmbSection.SelectedIndex = 0; d.txtBSR.Text = "0510009"; d.txtChallanNo.Text = "777"; d.txtTDS.Text = "725";
                d.btnSave_Click(d, EventArgs.Empty);
            });
            Filed.Dialog<AddNewDeductee>(() => Key(form.tabDeducteeDetails, Keys.I), d => { Fill(d, "AAAPA1111A", "0", "1500"); d.btnSave_Click(d, EventArgs.Empty); });
            for (int reopened = 0; reopened < 2; reopened++)
            {
                if (reopened == 1)
                {
                    Filed.SaveAndReopen(page);
                    form = (RevisedReturn26)page.MdiChildren.Single();
                }
                Focus(form.lvChallanDetail, 2);
                Menu(true, "Refresh");
                Focus(form.lvDeducteeDetail, 2);
                Menu(false, "Refresh");
                Assert.Equal(new[] { "3", "725.00", "Added" }, Cells(form.lvChallanDetail.Items[2], 0, 8, 31));
                Assert.Equal(new[] { "AAAPA1111A", "1500.00", "Added" }, Cells(form.lvDeducteeDetail.Items[2], 2, 13, 27));
            }
        }

        // Undo PAN (Alt+B) of an updated row keeps it updated; Revert of a PAN-only change leaves the row unchanged.
        [Fact]
        public void UndoAndRevertOfAnEditedPanBringBackTheFiledPan()
        {
            ListViewItem first = Focus(form.lvDeducteeDetail, 0);
            EditRate("2");
            EditPan("ZZZPZ9999Z");
            Assert.Equal(new[] { "ZZZPZ9999Z", "U" }, Cells(first, 2, 27));
            Key(form.tabDeducteeDetails, Keys.B);
            Assert.Equal(new[] { "ABCPE1234F", "2.00", "U" }, Cells(first, 2, 8, 27));

            ListViewItem second = Focus(form.lvDeducteeDetail, 1);
            EditPan("ZZZPZ8888Z");
            Assert.Equal("PU", second.SubItems[27].Text);
            Menu(false, "Revert");
            Assert.Equal(new[] { "ABCPE5678G", "" }, Cells(second, 2, 27));
        }

        // The several-PAN undo (Alt+T) opens from a row tagged for deletion (Alt+D) and from a blanked, "Initial" one (Alt+U).
        [Theory]
        [InlineData(Keys.D)]
        [InlineData(Keys.U)]
        public void MultipleUndoBringsBackTheTickedPans(Keys mark)
        {
            ListViewItem second = Focus(form.lvDeducteeDetail, 1);
            EditPan("ZZZPZ8888Z");
            Focus(form.lvDeducteeDetail, 0);
            Key(form.tabDeducteeDetails, mark);
            Filed.Dialog<MultipleUndoPAN>(() => Key(form.tabDeducteeDetails, Keys.T), d => { d.btnAll.PerformClick(); d.btnUndo_Click(d, EventArgs.Empty); });
            Assert.Equal(new[] { "ABCPE5678G", "" }, Cells(second, 2, 27));
        }

        // Edit recomputes tax = amount x rate (the total and the deposited amount follow); a dialog saved unchanged
        // leaves the row unchanged.
        [Fact]
        public void EditDeducteeRecomputesTaxAndLeavesAnUnchangedRow()
        {
            ListViewItem second = Focus(form.lvDeducteeDetail, 1);
            Filed.Dialog<EditDeducteeDetail>(() => Key(form.tabDeducteeDetails, Keys.E), d => d.btnSave_Click(d, EventArgs.Empty));
            Assert.Equal("", second.SubItems[27].Text);
            ListViewItem first = Focus(form.lvDeducteeDetail, 0);
            EditRate("2");
            Assert.Equal(new[] { "2.00", "1000.00", "1000.00", "1000.00", "U" }, Cells(first, 8, 10, 13, 15, 27));
            // An emptied rate counts as 0, so no tax is computed.
            EditRate("");
            Assert.Equal(new[] { "0.00", "0.00" }, Cells(first, 8, 10));
        }

        // Fills the add-deductee dialog: section 194C, company code, resident, amount 20000 paid 2 Feb 2025, challan 1.
        static void Fill(AddNewDeductee d, string pan, string rate, string tds)
        {
            d.cmbSection.SelectedValue = "194C"; d.cmbDeducteeStatus.SelectedValue = "02"; d.cmbResidentialStatus.SelectedValue = "Resident";
            d.txtDeducteePan.Text = pan; d.txtDeducteeName.Text = "New"; d.txtAmountPaid.Text = "20000"; d.txtTdsRate.Text = rate;
            d.txtTaxDeducted.Text = tds; d.txtTaxDeposited.Text = tds; d.cmbChallan.SelectedIndex = 0;
            d.dtpPaymentDate.Value = d.dtpDeductionDate.Value = new DateTime(2025, 2, 2);
        }

        [Fact]
        public void AddEditMoveAndRevertDeductee()
        {
            Filed.Dialog<AddNewDeductee>(() => Key(form.tabDeducteeDetails, Keys.I), d => { Fill(d, "AAAPA1111A", "0", "1500"); d.btnSave_Click(d, EventArgs.Empty); });
            ListViewItem added = form.lvDeducteeDetail.Items[2];
            Assert.Equal(new[] { "1500.00", "Added" }, Cells(added, 13, 27));

            ListViewItem row = Focus(form.lvDeducteeDetail, 0);
            Filed.Dialog<EditDeducteeDetail>(() => Key(form.tabDeducteeDetails, Keys.E), d => { d.c14282157582699b1a45354007937bbdf.Text = "700"; d.btnSave_Click(d, EventArgs.Empty); });
            Assert.Equal(new[] { "700.00", "500", "U" }, Cells(row, 13, 24, 27));

            // Moved, the added row takes challan 2 and the first serial within it.
            Focus(form.lvDeducteeDetail, 2);
            Filed.Dialog<MoveDeductee>(() => Key(form.tabDeducteeDetails, Keys.R), d => { d.lvChallans.Items[1].Selected = true; d.btnMove_Click(d, EventArgs.Empty); });
            Assert.Equal(new[] { "0510002", "2", "1" }, Cells(added, 16, 18, 22));

            Focus(form.lvDeducteeDetail, 2);
            Menu(false, "Revert");
            Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
        }

        // ValidateDeductee: a malformed PAN, then 3 % under 194C (not a rate of the section), then the reduced 0.75 %
        // paid before 14 May 2020, without a reason, are refused; with reason A (lower deduction certificate) the row is added.
        [Fact]
        public void AddDeducteeRefusesWrongPanAndUnexplainedRate()
        {
            int[] rows = new int[4];
            int boxes = 0;
            Filed.Dialog<AddNewDeductee>(() => Key(form.tabDeducteeDetails, Keys.I), d =>
            {
                Fill(d, "AAAPA11", "3", "600"); boxes += Filed.Answer(() => d.btnSave_Click(d, EventArgs.Empty), DialogResult.OK); rows[0] = form.lvDeducteeDetail.Items.Count;
                d.txtDeducteePan.Text = "AAAPA1111A"; boxes += Filed.Answer(() => d.btnSave_Click(d, EventArgs.Empty), DialogResult.OK); rows[1] = form.lvDeducteeDetail.Items.Count;
                d.txtTdsRate.Text = "0.75"; d.txtTaxDeducted.Text = d.txtTaxDeposited.Text = "150"; d.dtpPaymentDate.Value = d.dtpDeductionDate.Value = new DateTime(2020, 1, 15);
                boxes += Filed.Answer(() => d.btnSave_Click(d, EventArgs.Empty), DialogResult.OK); rows[2] = form.lvDeducteeDetail.Items.Count;
                d.cmbReason.SelectedValue = "A"; boxes += Filed.Answer(() => d.btnSave_Click(d, EventArgs.Empty), DialogResult.OK); rows[3] = form.lvDeducteeDetail.Items.Count;
            });
            Assert.Equal(new[] { 2, 2, 2, 3 }, rows);
            Assert.Equal(3, boxes);
            Assert.Equal("A", form.lvDeducteeDetail.Items[2].SubItems[19].Text);
            Assert.True(Class_Util.CheckNewTDSRate26Q("194C", "2") && Class_Util.CheckNewTDSRate26Q("194J", "7.5") && !Class_Util.CheckNewTDSRate26QBefore14May20("194J", "7.5"));
        }

        // An added challan (Alt+I) is edited in the same dialog (Alt+E) and passes File > Validate; a filed one is
        // edited in the matched-challan dialog after a confirmation.
        [Fact]
        public void AddedChallanIsEditedAndValidatedAndAFiledOneIsEditedMatched()
        {
            Filed.Dialog<ChallanEntry26>(() => Key(form.tabChallanDetails, Keys.I), d =>
            {
                d.cmbSection.SelectedIndex = 0; d.txtBSR.Text = "0510009"; d.txtChallanNo.Text = "777"; d.txtTDS.Text = "300";
                d.btnSave_Click(d, EventArgs.Empty);
            });
            ListViewItem added = Focus(form.lvChallanDetail, 2);
            Filed.Dialog<ChallanEntry26>(() => Key(form.tabChallanDetails, Keys.E), d => { d.txtInterest.Text = "20"; d.btnSave_Click(d, EventArgs.Empty); });
            Assert.Equal(new[] { "320.00", "Added" }, Cells(added, 8, 31));
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick());
            Assert.Equal("0", added.SubItems[17].Text);

            ListViewItem first = Focus(form.lvChallanDetail, 0);
            Filed.Dialog<EditChallanMatched>(() => Key(form.tabChallanDetails, Keys.E), d => { d.txtInterest.Text = "50"; d.btnUpdate_Click(d, EventArgs.Empty); }, DialogResult.OK);
            Assert.Equal(new[] { "1050.00", "U" }, Cells(first, 8, 31));
        }

        [Fact]
        public void ClosingUneditedAsksNothingAndResetsTheMainWindow()
        {
            Assert.Equal(0, Filed.Answer(() => form.Close()));
            Assert.True(page.tsImport.Enabled);
            Assert.False(page.tsSave.Enabled);
        }

        // Deductee list > Import short deductions of an archive of one record, its last line: the deductee of serial ddSerial
        // and PAN pan.
        void ImportShortDeductions(string ddSerial, string pan)
        {
            string zip = Path.Combine(Path.GetTempPath(), "sd" + Guid.NewGuid().ToString("N"));
            string entry = Guid.NewGuid().ToString("N") + ".txt";
            try
            {
                // The record tags and the archive extension are hidden strings (empty here): lines start with "^",
                // and the archive has no extension. Password: TAN + period + financial year.
                string header = "^" + Filed.Tan + "^^^^Q4^2024-25" + string.Concat(Enumerable.Repeat("^0", 12));
                string record = "^x^1^" + ddSerial + "^^" + pan + "^Deductee^194C^50000^400^1^0.8^1^0^50000^500^100^0^100";
                using (var z = new Ionic.Zip.ZipFile())
                {
                    z.Password = Filed.Tan + "Q4" + "2024-25";
                    z.AddEntry(entry, header + "\n" + record + "\n");
                    z.Save(zip);
                }
                Filed.Answer(() => Menu(false, "Import short deductions"), DialogResult.OK, zip);
            }
            finally
            {
                File.Delete(zip);
                File.Delete(Path.Combine(Application.StartupPath, entry));
            }
        }

        [Fact]
        public void ImportsShortDeductionsFromZip()
        {
            ImportShortDeductions("1", "ABCPE1234F");
            Assert.Contains(A.GlobalData.Data.GetShortDeductions(), s => s.PermanentAccountNumber == "ABCPE1234F" && s.TDS_Deducted == 400m);
            Assert.Equal(A.GlobalData.Data.GetShortDeductions().Count().ToString(), form.lvSummary.Items[4].SubItems[2].Text);
        }

        // The summary row's drill-down, then a double-click on its last row: the challan or deductee row it selects.
        ListViewItem DrillDown(int summaryRow)
        {
            form.tab26.SelectedTab = form.tabParticulars26;
            Filed.Invoke(form, "cbo26ColumnName_Click");
            form.lvSummary.Items[summaryRow].Focused = true;
            Filed.Invoke(form, "lvSummary_DoubleClick");
            form.lvParticulars.Items[form.lvParticulars.Items.Count - 1].Focused = true;
            Filed.Invoke(form, "lvParticulars_DoubleClick");
            return (summaryRow < 3 ? form.lvChallanDetail : form.lvDeducteeDetail).SelectedItems.Cast<ListViewItem>().Single();
        }

        // Once an added challan (Alt+D) and an added deductee (Revert) are deleted, the records' keys and the rows part:
        // the drill-downs of the challans and of the short deductions still select the record's own row, in the session
        // and after save and reopen.
        [Fact]
        public void DrillDownsSelectTheirOwnRowsOnceAnAddedRowIsDeleted()
        {
            foreach (string no in new[] { "777", "778" })
                Filed.Dialog<ChallanEntry26>(() => Key(form.tabChallanDetails, Keys.I), d =>
                {
                    d.cmbSection.SelectedIndex = 0; d.txtBSR.Text = "0510009"; d.txtChallanNo.Text = no; d.txtTDS.Text = "725";
                    d.btnSave_Click(d, EventArgs.Empty);
                });
            Focus(form.lvChallanDetail, 2);
            Filed.Answer(() => Key(form.tabChallanDetails, Keys.D), DialogResult.OK);
            foreach (string pan in new[] { "AAAPA1111A", "AAAPA2222A" })
                Filed.Dialog<AddNewDeductee>(() => Key(form.tabDeducteeDetails, Keys.I), d => { Fill(d, pan, "0", "1500"); d.btnSave_Click(d, EventArgs.Empty); });
            Focus(form.lvDeducteeDetail, 2);
            Menu(false, "Revert");
            for (int reopened = 0; reopened < 2; reopened++)
            {
                if (reopened == 1)
                {
                    Filed.SaveAndReopen(page);
                    form = (RevisedReturn26)page.MdiChildren.Single();
                }
                Assert.Equal("778", DrillDown(0).SubItems[13].Text);
                // The added deductee left has serial 4 (after the filed 1 and 2 and the deleted 3).
                ImportShortDeductions("4", "AAAPA2222A");
                Assert.Equal("AAAPA2222A", DrillDown(4).SubItems[2].Text);
            }
        }
    }
}
