using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;

namespace Tests
{
    /// <summary>
    /// Opens a return as a user does: File > Import of a return file the test writes (its file header and deductor
    /// records, the ones the import reads), or a saved return reopened from the saved-return list.
    /// </summary>
    static class Filed
    {
        public const string Tan = "TEST12345F";

        // The company of the return files, chosen as the launcher chooses it; its saved returns are removed.
        public static int Company()
        {
            Db.UseMySql();
            Class_Util.Global_FinYear = "2024";
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear) VALUES ('Filed Co', '" + Tan + "', 'AAACF1234F', 2024)");
            Db.Run("DELETE FROM TDSRevisedMain.TDSRevisedReturnDetail WHERE TAN LIKE 'TEST%'");
            return Class_Util.Global_CompID = Class_Util.ConvertInt(new Class_BLL().GetData("SELECT orgcode FROM mstCompany WHERE TANNO = '" + Tan + "'", Class_Util.DBMain).Tables[0].Rows[0][0]);
        }

        // A return file of the form: file header (FH) and deductor (BD) records, fields separated by "^".
        public static string File(string form, string finYear, string quarter, string deductorType = "K")
        {
            string[] fh = Enumerable.Repeat("", 15).ToArray(), bd = Enumerable.Repeat("", 61).ToArray();
            fh[0] = "1"; fh[1] = "FH"; fh[2] = "SL1"; fh[3] = "R"; fh[4] = "13122026"; fh[6] = "D"; fh[9] = "2"; fh[14] = "HASH" + form.PadRight(4, '0') + finYear + quarter + "0000";
            bd[0] = "2"; bd[1] = "BD"; bd[4] = form; bd[7] = "123456789012345"; bd[12] = Tan; bd[14] = "AAACF1234F";
            bd[15] = (Class_Util.ConvertInt(finYear.Substring(0, 4)) + 1) + (Class_Util.ConvertInt(finYear.Substring(4)) + 1).ToString("00");
            bd[16] = finYear; bd[17] = quarter; bd[18] = "Filed Co"; bd[25] = "27"; bd[30] = "N"; bd[31] = deductorType; bd[39] = "27"; bd[45] = "N";
            // A complete deductor: branch, address, PIN, telephone; the responsible person's name, designation,
            // address, PIN, telephone and PAN.
            bd[19] = "Main"; bd[20] = "1 Fort Road"; bd[26] = "400001"; bd[28] = "022"; bd[29] = "22334455";
            bd[32] = "Ravi"; bd[33] = "Officer"; bd[34] = "2 Fort Road"; bd[40] = "400001"; bd[43] = "022"; bd[47] = "9876543210"; bd[58] = "ABCPR1234F";
            return string.Join("^", fh) + "\n" + string.Join("^", bd) + "\n";
        }

        // Runs a job on the UI thread; meanwhile message boxes get the answer, the company master saves, the open or
        // save dialog takes the path and the remarks dialog gets the remark. Returns the number of message boxes and
        // remarks dialogs answered. Message boxes have a timer of their own: they are answered also while a handler of
        // the other timer waits on one, by the innermost Answer running.
        static int depth;

        public static int Answer(Action run, DialogResult answer = DialogResult.Yes, string path = null, Action<Form> other = null, string remark = "")
        {
            int asked = 0, level = ++depth;
            var messages = new Timer { Interval = 50 };
            messages.Tick += (s, e) =>
            {
                if (level != depth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) { asked++; f.DialogResult = answer; f.Close(); }
            };
            var dialogs = new Timer { Interval = 50 };
            dialogs.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) continue;
                    else if (f is Frm_CompanyMaster) f.Controls[0].Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    else if (f is FrmRemarks r && r.Visible) { asked++; r.txtRemarks.Text = remark; r.btnOk.PerformClick(); }
                    else if (path != null && f.GetType().FullName.Contains("DialogForm"))
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                        f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                    else other?.Invoke(f);
            };
            messages.Start();
            dialogs.Start();
            try { run(); } finally { messages.Dispose(); dialogs.Dispose(); depth--; }
            return asked;
        }

        // Runs a job; the first dialog of type T that shows gets act and is closed if it is still open.
        public static T Dialog<T>(Action run, Action<T> act, DialogResult answer = DialogResult.Yes) where T : Form
        {
            T seen = null;
            Answer(run, answer, null, f =>
            {
                if (seen != null || !(f is T) || !f.Visible || f.IsMdiChild) return;
                seen = (T)f;
                act(seen);
                if (f.Visible) f.Close();
            });
            return seen;
        }

        // For Answer's other: the save or open dialog is cancelled.
        public static void Cancel(Form f)
        {
            if (f.GetType().FullName.Contains("DialogForm")) f.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
        }

        public static void Invoke(object target, string handler, object sender = null, EventArgs e = null)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, new object[] { sender ?? target, e ?? EventArgs.Empty });
        }

        // File > Import of the file's text on a new main window; the return's editor is its MDI child.
        public static MainPage ImportFile(string text, string fileName = Tan + "_Q4.txt")
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fileName);
            System.IO.File.WriteAllText(path, text);
            var page = new MainPage();
            page.Show();
            Answer(() => Invoke(page, "tsImport_Click"), DialogResult.Yes, path);
            return page;
        }

        public static MainPage Import(string form, string finYear = "202425", string quarter = "Q4", string deductorType = "K")
        {
            Company();
            return ImportFile(File(form, finYear, quarter, deductorType));
        }

        /// <summary>
        /// A saved return reopened from the saved-return list: the return file is imported, records adds the filed
        /// challans, deductees and salary rows (the file's records that this build does not read), the editor is
        /// closed without saving, the return is stored as Save stores it (its serialized Class_Data in base64) and
        /// reopened with Enter on its row.
        /// </summary>
        public static MainPage Reopen(Action<Class_Data> records, string form, string finYear = "202425", string quarter = "Q4", string deductorType = "K")
        {
            MainPage page = Import(form, finYear, quarter, deductorType);
            Class_Data data = A.GlobalData.Data;
            records(data);
            Answer(() => page.MdiChildren.Single().Close(), DialogResult.No);
            var d = data.ObservDeductordetails[0];
            new Class_BLL().SaveData("INSERT INTO TDSRevisedReturnDetail (CompanyId, CompanyName, Type, ActionDate, IsDelete, FileData, Remarks, Quarter, FinYear, TAN, ReturnType, ImportDate, ModifiedDate, HashValue) VALUES (@p0, @p1, 'Save', 0, 0, @p2, '', @p3, @p4, @p5, @p6, '', '', @p7)",
                new object[] { Class_Util.Global_CompID, d.NameOFDeductor, Convert.ToBase64String(WebControlCS.ConvertinByte.GetObjectByte(data)), d.Period, d.FinancialYear, d.TANNo, data.FormType, data.HashValue }, Class_Util.DBRevisedMain);
            ReopenFromList(page);
            return page;
        }

        // Enter on the open return's row of the saved-return list, refilled first.
        public static void ReopenFromList(MainPage page)
        {
            string hash = A.GlobalData.Data.HashValue;
            page.FillListView();
            var saved = (ListView)page.pnlMain.Controls["lstvwReturn"];
            ListViewItem row = saved.Items.Cast<ListViewItem>().Single(i => i.Text == hash);
            row.Focused = row.Selected = true;
            Answer(() => Invoke(page, "lstvwReturn_ItemActivate", saved));
        }

        // File > Save to DB, the editor closed and the return reopened from the saved-return list.
        public static void SaveAndReopen(MainPage page)
        {
            Answer(() => page.saveToolStripMenuItem.PerformClick());
            Answer(() => page.MdiChildren.Single().Close(), DialogResult.No);
            ReopenFromList(page);
        }
    }
}
