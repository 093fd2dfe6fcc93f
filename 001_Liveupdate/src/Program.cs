/*
 * Shows the updater window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Liveupdate
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new liveupdate());
		}
	}
}
