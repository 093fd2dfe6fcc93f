using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Windows.Forms;



using A;

using DALC;

using Ionic.Zip;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn27EQ : Form
	{
		/// <summary>
		/// Removes the instance of the Excel Application Process if it remains stuck in the TaskManager.
		/// This step ensures that the application releases all the resources it no longer requires.
		/// </summary>
		public void RemoveActiveExcelInstance() 
		{

			//Get all the  Excel Processes
			Process [] allExcelProcesses = Process.GetProcesses();
			// Walks every process on the machine, but only kills a matching process of this session
			// that shows no window, so instances the user has open are left running.
			for (int iCounter = 0; iCounter < allExcelProcesses.Length; iCounter++) 
			{
				// The name to match comes from a call that is not a literal; ToUpper means the
				// comparison ignores the case of ProcessName.
				if (allExcelProcesses[iCounter].ProcessName.ToUpper() ==
					A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(
					93740
					)
					&& allExcelProcesses[iCounter].SessionId == Process.GetCurrentProcess().SessionId
					&& allExcelProcesses[iCounter].MainWindowHandle == IntPtr.Zero
				   ) 
				{
					try
					{
						allExcelProcesses [iCounter].Kill();
					}
					catch (Exception)
					{}
				}
			}
		}

		/// <summary>
		/// The first column of the focused summary row holds the zero-based index of the target
		/// row; a non-numeric or out-of-range value throws.
		/// </summary>
		private void ShowParticularDetail(
			object sender,
			EventArgs e)
		{
			int 
				index = -1
				;

			if(IsTraced)
			{
				tab27EQ.SelectedTab = 
					tabChallanDetails
					;

				// FocusedItem is null when nothing has focus yet; the empty catch lets that case
				// pass and keeps the old selection cleared otherwise.
				try
				{
					lvChallanDetail.FocusedItem.Selected = false;
				}
				catch (Exception)
				{}

				index = Convert.ToInt32(lvParticulars.
					FocusedItem.SubItems[0].Text);

				// Focus and selection are set before Select() so the list shows the row as active
				// once it takes focus.
				lvChallanDetail.Items[index].Focused = true;
				lvChallanDetail.Items[index].Selected = true;
				lvChallanDetail.Select();
				lvChallanDetail.Items[index].EnsureVisible();

				objClsMethods.MoveScaleDown(
					lvChallanDetail.Items[index],
					32
					);
			}
			else if(IsChecked)
			{
				tab27EQ.SelectedTab = 
					tabCollecteeDetails
					;

				try
				{
					lvCollecteeDetails.FocusedItem.Selected = false;
				}
				catch (Exception)
				{}

				index = Convert.ToInt32(lvParticulars.
					FocusedItem.SubItems[0].Text);

				lvCollecteeDetails.Items[index].Focused = true;
				lvCollecteeDetails.Items[index].Selected = true;
				lvCollecteeDetails.Select();
				lvCollecteeDetails.Items[index].EnsureVisible();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when disposing; base.Dispose must still run in
			// both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
