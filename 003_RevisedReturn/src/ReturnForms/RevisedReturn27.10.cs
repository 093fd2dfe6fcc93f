/*
 * Ends hidden EXCEL processes of the current session, jumps from a row of the particulars list to
 * the matching challan or deductee row, and opens a context menu on right click. The jump reads a
 * row index from the first column of the particulars list's focused item, so that text must be a
 * valid index into the target list.
 */
namespace RevisedReturn.ReturnForms
{
	
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	
	using Microsoft.VisualBasic.CompilerServices;
	
	public partial class RevisedReturn27 : System.Windows.Forms.Form
	{
		public void RemoveActiveExcelInstance()
		{
			Process[] processes = Process.GetProcesses();
			
			for (int i = 0; i < processes.Length; i++)
			{
				// Matches by process name without case, but only ends a spreadsheet process of this
				// session that shows no window, so instances the user has open are left running.
				if (processes[i].ProcessName.ToUpper() == "EXCEL"
					&& processes[i].SessionId == Process.GetCurrentProcess().SessionId
					&& processes[i].MainWindowHandle == IntPtr.Zero)
				{
					try
					{
						// Kill can fail if the process has already exited or access is denied; the
						// empty catch lets the loop go on to the remaining processes.
						processes[i].Kill();
					}
					catch (Exception)
					{}
				}
			}
		}
		
		private void GoToParticularRow(object sender, System.EventArgs e)
		{
			int num = -1;
			if (this.GroupISelected)
			{
				this.tab27.SelectedTab = this.tabChallanDetails;
				try
				{
					// FocusedItem is null when no row has focus, so the exception is swallowed and
					// a row is deselected only when one exists.
					this.lvChallanDetail.FocusedItem.Selected = false;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				// Example: first-column text "3" focuses, selects and scrolls to item 3 of the
				// challan list, then passes it to MoveScaleDown with 30.
				num = Convert.ToInt32(this.lvParticulars.FocusedItem.SubItems[0].Text);
				this.lvChallanDetail.Items[num].Focused = true;
				this.lvChallanDetail.Items[num].Selected = true;
				this.lvChallanDetail.Select();
				this.lvChallanDetail.Items[num].EnsureVisible();
				this.objPG.MoveScaleDown(this.lvChallanDetail.Items[num], 30);
			}
			else if (this.GroupIISelected)
			{
				this.tab27.SelectedTab = this.tabDeducteeDetails;
				try
				{
					this.lvDeducteeDetail.FocusedItem.Selected = false;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					ProjectData.ClearProjectError();
				}
				num = Convert.ToInt32(this.lvParticulars.FocusedItem.SubItems[0].Text);
				this.lvDeducteeDetail.Items[num].Focused = true;
				this.lvDeducteeDetail.Items[num].Selected = true;
				this.lvDeducteeDetail.Select();
				this.lvDeducteeDetail.Items[num].EnsureVisible();
			}
		}
		
		private void IgnoreEvent(object sender, System.EventArgs e)
		{
		}
		
		private void ShowDeducteeContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewHitTestInfo listViewHitTestInfo = this.lvDeducteeDetail.HitTest(e.Location);
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Opens at the cursor's screen position on any right click, whether or not a row
				// was hit.
				this.ContextMenuStrip2.Show(Cursor.Position);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
