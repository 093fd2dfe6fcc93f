/*
 * Imports a caret-separated short-deduction file into the open return and shows how many records
 * were loaded in the summary list. The import button opens a file dialog and passes the chosen
 * path to ImportShortDeductionFile, which may first unpack an archive, then reads every line and
 * hands the lines to LoadShortDeductions. That method accepts the file only when its header line
 * agrees with the first deductor record in the shared global data. It then replaces the global
 * short-deduction list with one entry per record line.
 */
using A;
using RevisedReturn.BLL;
using FormResizer;
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn26 : Form
	{
		/// <summary>
		/// Kills each process of this session that shows no window and whose upper-cased name
		/// matches the constant; one that can't be ended is skipped.
		/// </summary>
		public void RemoveActiveExcelInstance()
		{
			// Only processes in the current user's session with a zero main window handle are
			// killed, so windowed instances and other sessions' processes are left running.
			Process[] processes = Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            {
				if (processes[i].ProcessName.ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93740)
					&& processes[i].SessionId == Process.GetCurrentProcess().SessionId
					&& processes[i].MainWindowHandle == IntPtr.Zero)
				{
					// Kill can throw if the process has already exited or can't be ended; the
					// empty catch lets the loop go on to the next process.
					try
					{
						processes[i].Kill();
					}
					catch (Exception)
					{}
				}
			}
		}

		/// <summary>
		/// Returns true only when the header matches the deductor. The global list is cleared only
		/// inside the matching branch, so a rejected file leaves the earlier data as it was.
		/// </summary>
		private bool LoadShortDeductions(string[] lines)
		{
			// For each record, num becomes BaseIndexDD starting at 0 and num3 becomes SerialNo
			// starting at 1. The first record gets 0 and 1, the second gets 1 and 2.
			int num = 0;
			int num2 = 0;
			int num3 = 0;
            bool result = false;
            char[] array = new char[1] { '\n' };
			int num4 = 0;
			num4 = 0;
            string[] array2;
            // The header loop stops before the last element of lines, so the final line is never
            // read as the header; the record loop below reads every line.
            for (; num4 < lines.Length - 1; num4++)
			{
				// The caret set here replaces the newline put in the array, so every split is on
				// '^'.
				array[0] = '^';
				array2 = lines[num4].ToString().Split(array);
				if (array2[0].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93751))
				{
					// The header's fields go into form fields and stay there after the call. If no
					// header line is found, they keep whatever values they held before.
					cca6fc2320d3360d2681bf1be4e753eae = array2[4];
					cfbe445cf17da71779272a652021ae4e7 = array2[1];
					caf7cdca9dac1cb7a68a98a7e6f4b2187 = array2[5];
					c8c13f22617e56d8f7742392c4989880d = array2[6];
					break;
				}
			}
			// Needs at least one deductor record. Only the first four characters of field 6 are
			// compared with FFinYear, so a field such as "202324" is matched against "2023".
			if (A.GlobalData.Data.ObservDeductordetails[0].TANNo == cfbe445cf17da71779272a652021ae4e7 && A.GlobalData.Data.ObservDeductordetails[0].Period == caf7cdca9dac1cb7a68a98a7e6f4b2187 && cca6fc2320d3360d2681bf1be4e753eae == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650) && A.GlobalData.Data.ObservDeductordetails[0].FFinYear == c8c13f22617e56d8f7742392c4989880d.Substring(0, 4))
			{
				A.GlobalData.Data.ObservShortDeduction.Clear();
				num4 = 0;
				for (; num4 < lines.Length; num4++)
				{
					array[0] = '^';
					array2 = lines[num4].ToString().Split(array);
					if (array2[0].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93758))
					{
						// Each record overwrites the fields of the one global ShortDeductions
						// object, and AddShortDeductions is called only after all of them are set.
						// Its id keeps counting up across imports, because nothing here resets it.
						ShortDeductionsDeducteeInfo shortDeduction = A.GlobalData.Data.ShortDeductions;
						shortDeduction.id = shortDeduction.id + 1;
						int num5 = num2;
						num2 = num5 + 1;
						num5 = num3;
						num3 = num5 + 1;
						A.GlobalData.Data.ShortDeductions.BaseIndexDD = num;
						A.GlobalData.Data.ShortDeductions.SerialNo = num3;
						// A record line needs at least 19 caret-separated fields; a shorter line
						// throws IndexOutOfRangeException and ends the import.
						A.GlobalData.Data.ShortDeductions.CD_SerialNo = Class_Util.ConvertDouble(array2[2]);
						A.GlobalData.Data.ShortDeductions.DDSerialNo = Class_Util.ConvertFloat(array2[3]);
						A.GlobalData.Data.ShortDeductions.PermanentAccountNumber = array2[5];
						A.GlobalData.Data.ShortDeductions.NameOfDeductee = array2[6];
						A.GlobalData.Data.ShortDeductions.section = array2[7];
						A.GlobalData.Data.ShortDeductions.AmountofPaymentCredit = Class_Util.ConvertDouble(array2[8]);
						A.GlobalData.Data.ShortDeductions.TDS_Deducted = Class_Util.ConvertDecimal(array2[9]);
						A.GlobalData.Data.ShortDeductions.RateAsPerStatement = Class_Util.ConvertDecimal(array2[10].ToString());
						A.GlobalData.Data.ShortDeductions.RateAtWhichTaxDeducted = Class_Util.ConvertDecimal(array2[11].ToString());
						A.GlobalData.Data.ShortDeductions.TDS_Rate_asPerIncomeTax = Class_Util.ConvertDecimal(array2[12].ToString());
						A.GlobalData.Data.ShortDeductions.ThresholdLimit = array2[13];
						A.GlobalData.Data.ShortDeductions.TotalAmountPaid = array2[14];
						A.GlobalData.Data.ShortDeductions.TDStobeDeducted = Class_Util.ConvertDouble(array2[15]);
						A.GlobalData.Data.ShortDeductions.ShortDeductionBefore = Class_Util.ConvertDouble(array2[16]);
						A.GlobalData.Data.ShortDeductions.ExcessTDSDeducted = Class_Util.ConvertDouble(array2[17]);
						A.GlobalData.Data.ShortDeductions.ShortDeductionAfter = Class_Util.ConvertDouble(array2[18]);
						num5 = num;
						num = num5 + 1;
						A.GlobalData.Data.AddShortDeductions();
					}
				}
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Runs the same header search as LoadShortDeductions and returns field 1, or an empty
		/// string when no header line appears before the last line.
		/// </summary>
		private string GetTanNo(string[] lines)
		{
			string result = "";
			char[] array = new char[1] { '\n' };
			int num = 0;
            num = 0;
            string[] array2;
            for (; num < lines.Length - 1; num++)
			{
				array[0] = '^';
				array2 = lines[num].ToString().Split(array);
				if (array2[0].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93751))
				{
					result = array2[1];
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Works like GetTanNo but returns header field 5.
		/// </summary>
		private string GetPeriod(string[] lines)
		{
			string result = "";
			char[] array = new char[1] { '\n' };
			int num = 0;
            num = 0;
            string[] array2;
            for (; num < lines.Length - 1; num++)
			{
				array[0] = '^';
				array2 = lines[num].ToString().Split(array);
				if (array2[0].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93751))
				{
					result = array2[5];
					break;
				}
			}
			return result;
		}

		private void ImportShortDeduction_Click(object sender, EventArgs e)
		{

			string text = "";
			// A new dialog is created on each click and kept in the field.
			this.c3432ec21e75dc02ddab3df1386a36b51 = new OpenFileDialog();
			this.c3432ec21e75dc02ddab3df1386a36b51.Title = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93767);
			this.c3432ec21e75dc02ddab3df1386a36b51.Filter = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93810);
			// If the dialog is cancelled, nothing is imported.
			if (this.c3432ec21e75dc02ddab3df1386a36b51.ShowDialog(this) == DialogResult.OK)
				ImportShortDeductionFile(this.c3432ec21e75dc02ddab3df1386a36b51.FileName);
		}

		/// <summary>
		/// Reads a short-deduction file into the open return; a file whose extension is the archive one is first
		/// unpacked with the password made of the deductor's TAN, period and financial year.
		/// </summary>
		internal void ImportShortDeductionFile(string fileName)
		{
			string text = "";
			{
				string text2 = fileName;
				string extension = Path.GetExtension(fileName);
				string str2 = string.Empty;
				string text3 = "";
				text = fileName;
				// The extension is upper-cased before the comparison, so the case of the file name
				// doesn't matter.
				if (extension.ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34000))
				{
					try
					{
						// The extraction folder is deleted and created again, so files from an
						// earlier import can't be picked up.
						// The program's own folder is never deleted, whatever the folder name resolves to.
						if (System.IO.Directory.Exists(Application.StartupPath + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34009)) && A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34009) != "")
						{
							System.IO.Directory.Delete(Application.StartupPath + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34009), true);
						}
						DirectoryInfo directoryInfo = System.IO.Directory.CreateDirectory(Application.StartupPath + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34009));
						Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile(text);
						// The header check uses FFinYear, but the password is built with
						// FFinancialYear.
						text3 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93869) + A.GlobalData.Data.ObservDeductordetails[0].TANNo + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93876) + A.GlobalData.Data.ObservDeductordetails[0].Period + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34046) + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear;
						zipFile.Password = text3;
						// Only the archive's first entry is extracted, and its name becomes the
						// file that is read.
						zipFile[0].Extract(Application.StartupPath + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34009));
						str2 = zipFile[0].FileName;
                        // The extracted file is looked for first under this folder name; if it
                        // isn't there, the entry name is tried inside the folder just created.
                        text2 = Application.StartupPath + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34049) + str2;
                        if (!System.IO.File.Exists(text2)) text2 = Path.Combine(directoryInfo.FullName, str2);
					}
					catch (Exception)
					{
						// Any failure while unpacking, such as a wrong password or an empty
						// archive, shows a message and stops before any data is changed.
						MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93887));
						return;
					}
				}
				StreamReader streamReader = new StreamReader(text2);

                // All lines are read into memory at once, because the loader scans them twice.
                string[] array = System.IO.File.ReadAllLines(text2);
				streamReader.Close();
				if (LoadShortDeductions(array))
				{
						this.c6777d22586c6adbc34a52ebc75134b74 = 0;
						// The count comes from the collection that GetShortDeductions returns, not
						// from the lines of the file.
						this.IShortDeductions = from ShortDeductionsDeducteeInfo x in this.c3872f61849244e6cb5c143b2f27efd93.GetShortDeductions()
						select x;
						this.c6777d22586c6adbc34a52ebc75134b74 = this.IShortDeductions.Count<RevisedReturn.BLL.ShortDeductionsDeducteeInfo>();
						// If the count is zero, the summary cell keeps its old text; otherwise
						// item 4, subitem 2 of lvSummary shows the number.
						if (this.c6777d22586c6adbc34a52ebc75134b74 > 0)
						{
							this.lvSummary.Items[4].SubItems[2].Text = this.c6777d22586c6adbc34a52ebc75134b74.ToString();
						}
				}
			}
		}

		private void lvDeducteeDetail_MouseUp(object sender, MouseEventArgs e)
		{
			ListViewHitTestInfo hitTestInfo = this.lvDeducteeDetail.HitTest(e.Location);
			if (e.Button == MouseButtons.Right)
			{
				// The context menu opens at the screen position of the cursor, and only for the
				// right button.
				this.cb19522f1ce74b1f37dcf91a7a8258c9e.Show(Cursor.Position);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only this one component is disposed here, and only when disposing is true; the base
			// call runs in every case.
			if (disposing && this.c57b87a8910e9bd540bec5944ae31e2da != null)
			{
				this.c57b87a8910e9bd540bec5944ae31e2da.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
