/*
 * Runs a one-window live updater. On load it fetches a RevisedReturn.xml version file from a
 * primary server, or from a second one if that fails, and compares its numbers with the local
 * Config copy to choose which of three packages to fetch, or all of them. A one-shot timer then
 * calls LoadData, which downloads the chosen zips into Temp, or uses files already staged in
 * NewUpdate when PortTransfer.dll exists. It then backs up executables into
 * UpdateVer\Ver<version>, unpacks the new files and installs the new version file. The steps share
 * state through form fields, so compareXML must run before LoadData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using BrasatiaDownload;
using BrasatiaDownload.Core;
using BrasatiaDownload.Core.Extensions;
using BrasatiaDownload.Extension.Protocols;

namespace Liveupdate
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class liveupdate : Form
	{
		/// <summary>
		/// Loop index shared by LoadData's three list scans. After a scan it holds either the index
		/// of the matched item or the item count when nothing matched, and the scroll check after
		/// each loop reads it.
		/// </summary>
		private int i;

		/// <summary>
		/// Local RevisedReturnversion number read in compareXML. Its text form names the backup
		/// folder UpdateVer\Ver&lt;glb_ver&gt; used by MoveOriginalFile, LoadData and RollBack. It
		/// is assigned only in the incremental path, so a full update uses the default 0 and the
		/// folder is Ver0.
		/// </summary>
		private double glb_ver;
		/// <summary>
		/// Server and local version numbers. Timer1_Tick runs LoadData only while varserver &gt;
		/// varclient, and a full update forces them to 1 and 0 so that test passes.
		/// </summary>
		private double varserver;
		private double varclient;
		private int taketime;
		/// <summary>
		/// Stream, file, client and buffer used by the AsynDownload read chain. The 8192-byte
		/// buffer matches the count passed to every BeginRead there.
		/// </summary>
		private Stream _oStream;
		private FileStream _oFile;
		/// <summary>
		/// Cleared by LoadData before each package and set again by AsynDownload once its stream
		/// ends.
		/// </summary>
		private bool recived;
		private bool boolbll;
		/// <summary>
		/// Running byte total for AsynDownload. LoadData resets it to 0 before each package so each
		/// progress count starts fresh.
		/// </summary>
		private int _iTotalBytes;
		private bool booldalc;
		private WebClient _oWebClient;
		private Byte[] _DataBuffer;
		/// <summary>
		/// Per-package flags. compareXML sets the three Web-e-Revised ones, LoadData reads them to
		/// pick downloads, and MoveOriginalFile clears the first two after backing up their
		/// executables.
		/// </summary>
		private bool boolentity;
		private bool boolDBService;
		private bool boolctlpayroll;
		private bool boolWebControl;
		private bool boolWebControlCS;
		private bool boolPayrollServer;
		private bool boolwebeRevised;
		private bool boolwebeRevisedLiveUpdate;
		private bool boolwebeRevisedOther;
		private bool Procedures;
		private bool Other;
		/// <summary>
		/// Base server address. Load sets it before calling DownloadUpdatexml, and every package
		/// URL is built by appending a /LiveUpdate/TDSRevised/ path to it.
		/// </summary>
		private string CommonPath;
		private bool MultiUserInstalled;
		private string ClientName;
		/// <summary>
		/// Selects file copies from CommonPath instead of HTTP downloads in DownloadUpdatexml, and
		/// zip checks in compareXML. The constructor sets it to false.
		/// </summary>
		private bool LocalUpdate;
		/// <summary>
		/// Protocol extensions for the download manager. Load builds it.
		/// </summary>
		private List<IExtension> extensions;
		public liveupdate()
		{
			// Handlers are wired before InitializeComponent. The designer-generated property
			// setters wire the control and timer events.
			this.FormClosing += this.liveupdate_FormClosing;
			this.Load += this.liveupdate_Load;
			this.FormClosed += this.liveupdate_FormClosed;

			i = 0;
			recived = true;
			boolbll = false;
			booldalc = false;
			_DataBuffer = new Byte[8192];
			boolentity = false;
			boolDBService = false;
			boolctlpayroll = false;
			boolWebControl = false;
			boolWebControlCS = false;
			boolPayrollServer = false;
			boolwebeRevised = false;
			boolwebeRevisedLiveUpdate = false;
			boolwebeRevisedOther = false;
			Procedures = false;
			Other = false;
			MultiUserInstalled = false;
			LocalUpdate = false;

			// Creating the controls last means the btn_cancel, Timer1 and Timer2 property setters
			// attach their handlers as the designer assigns them.
			this.InitializeComponent();
		}
		/// <summary>
		/// Asks before the window closes. A No answer cancels the close. Otherwise it shuts down
		/// the updater processes and ends the application.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void liveupdate_FormClosing(object sender, FormClosingEventArgs e)
		{
			// MsgBoxResult.No sets e.Cancel, so the form stays open and nothing is shut down.
			if ((Interaction.MsgBox("Do you want to stop updation process ?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "Live Update") == MsgBoxResult.No))
			{
				e.Cancel = true;
				return;
			}
			// passcount is never reset between passes, so there are at most three retries in
			// total. With one Liveupdate process found on each failure, passcount goes 1, 2, 3 and
			// each value retries; the fourth failure reaches 4 and the loop ends. If no Liveupdate
			// process is found, the loop ends after the first failure.
			var passcount = 0;
			bool retry = true;
			while (retry)
			{
				retry = false;
				try
				{
					Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
					// Each process whose lowercased name is revliveupdate, or its short 8.3 form
					// revliveup~1, is asked to close its main window and is killed if it has not
					// exited by the time HasExited is checked.
					foreach (Process item in Process.GetProcesses())
					{
						if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
						{
							item.CloseMainWindow();
							if (!item.HasExited)
							{
								item.Kill();
							}
						}
					}
					// EndApp ends the application the same way the VB End statement does, so code
					// after it does not run when it succeeds.
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				}
				catch (Exception ex)
				{
					// Only an exception from the shutdown steps leads here. The check for running
					// Liveupdate processes decides whether to try the whole shutdown again.
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Process[] ps = Process.GetProcessesByName("Liveupdate");
					foreach (Process p in ps)
					{
						passcount += 1;
						if (passcount <= 3)
						{
							retry = true;
							break;
						}
					}
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Entry point of the update run. It registers the protocol extension, finds a reachable
		/// server by downloading the version file, and compares versions. It then arms Timer1,
		/// whose tick starts LoadData after Load has returned to the message loop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void liveupdate_Load(object sender, EventArgs e)
		{
			try
			{
				// A failure to build the extension list is swallowed, and the run continues
				// without it.
				this.extensions = new List<IExtension>();
				this.extensions.Add(new HttpFtpProtocolExtension());
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			CommonPath = "http://updates.example";
			Lbl_Source.Text = "Updating From : " + CommonPath;
			// Tries the primary server, then the second one. Each attempt recreates Temp, so the
			// version file from the second attempt does not clash with a partial first one.
			if (!DownloadUpdatexml())
			{
				CommonPath = "http://updates-mirror.example";
				Lbl_Source.Text = "Updating From : " + CommonPath;
				if (!DownloadUpdatexml())
				{
					// Returning here skips enabling Timer1, so LoadData never runs and the window
					// stays open with only the message shown.
					MessageBox.Show("Brasatia server under maintenance. Please try after some time.");
					return;
				}
			}
			try
			{
				// An exception from compareXML, such as a missing tag or a number double.Parse
				// cannot read, is shown to the user. The catch then shuts the updater down instead
				// of arming the timer.
				compareXML();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Interaction.MsgBox(ex2.Message, MsgBoxStyle.OkOnly, null);
				lblInfo.Refresh();
				lblInfo.Text = "LiveUpdate Failed";
				Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
				foreach (Process item in Process.GetProcesses())
				{
					if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
					{
						item.CloseMainWindow();
						if (!item.HasExited)
						{
							item.Kill();
						}
					}
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			// Timer1 has a 40 ms interval. Its tick disables the timer, so LoadData is attempted
			// at most once per run.
			Timer1.Enabled = true;
		}


		/// <summary>
		/// Returns the text of the first ServerName element in Config\Config.xml. A missing file,
		/// bad XML or missing element all end in the catch and yield an empty string.
		/// </summary>
		public string ReadServerName()
		{
			string functionReturnValue = null;
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(Application.StartupPath + "\\Config\\Config.xml");
				functionReturnValue = doc.GetElementsByTagName("ServerName").Item(0).InnerText;
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				functionReturnValue = "";
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Appends one line, "&lt;current time&gt; : &lt;MSG&gt;", to RevLiveUpdate.log in the
		/// application folder. A write failure is swallowed, so logging never stops an update.
		/// </summary>
		public void WriteLog(string MSG)
		{
			try
			{
				StreamWriter sw = new StreamWriter(Application.StartupPath + "\\RevLiveUpdate.log", true);
				sw.WriteLine(System.DateTime.Now.ToString() + " : " + MSG);
				sw.Close();
				sw.Dispose();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Deletes RevLiveUpdate.log if it exists and ignores any failure.
		/// </summary>
		private void ClearLog()
		{
			try
			{
				if (File.Exists(Application.StartupPath + "\\RevLiveUpdate.log"))
				{
					File.Delete(Application.StartupPath + "\\RevLiveUpdate.log");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Fetches RevisedReturn.xml from CommonPath into an emptied Temp folder and reports
		/// whether the download ended without error. Callers switch servers when it returns false.
		/// </summary>
		private bool DownloadUpdatexml()
		{
			bool functionReturnValue = false;
			string loc_1;
			string myFile;
			try
			{
				// Temp is deleted with all its contents and recreated, so stale zips or a previous
				// version file cannot be mistaken for this run's downloads. Failures here are
				// swallowed, and the download below may then fail instead.
				if (Directory.Exists(Application.StartupPath + "\\Temp"))
				{
					try
					{
						DirectoryInfo dinfo = new DirectoryInfo(Application.StartupPath + "\\Temp");
						dinfo.Delete(true);
						Directory.CreateDirectory(Application.StartupPath + "\\Temp");
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex2 = ex;
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
				else
				{
					try
					{
						Directory.CreateDirectory(Application.StartupPath + "\\Temp");
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex3 = ex;
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex4 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			if (LocalUpdate)
			{
				loc_1 = CommonPath + "/LiveUpdate/TDSRevised/RevisedReturn.xml";
				myFile = Application.StartupPath + "\\Temp\\RevisedReturn.xml";
				// File.Copy without overwrite, which relies on the Temp folder having just been
				// emptied.
				File.Copy(loc_1, myFile);
			}
			else
			{
				loc_1 = CommonPath + "/LiveUpdate/TDSRevised/RevisedReturn.xml";
				myFile = Application.StartupPath + "\\Temp\\RevisedReturn.xml";
				var tryCount = 0;
				var resource = new ResourceLocation();
				resource.URL = loc_1;
				// Starts a background download split into 25 segments. The loop below polls its
				// state once per second.
				Downloader dl = DownloadManager.Instance.Add_BackGround(resource, null, myFile, 25, true);
				// The first sleep plus one sleep per poll means the ten-try limit gives up roughly
				// eleven seconds after the download starts, unless it ends or reports its remote
				// file first.
				Thread.Sleep(1000);
				while (true)
				{
					Thread.Sleep(1000);
					WriteLog("DownloadState: " + dl.State);
					if (dl.State == DownloaderState.Ended || dl.State == DownloaderState.EndedWithError)
						break;
					tryCount += 1;
					// Gives up early when the last error says the host name could not be resolved,
					// so an unreachable server fails fast instead of using all ten polls.
					if (tryCount >= 10 || (dl.LastError != null && dl.LastError.Message.Contains("The remote name could not be resolved")))
					{
						functionReturnValue = false;
						return functionReturnValue;
					}
					// Once the remote file info is known, the server answered, and the polling
					// limit no longer applies.
					if ((dl.RemoteFileInfo != null))
						break;

				}
				// Spins without sleeping until the downloader reaches Ended or EndedWithError.
				// Only Ended counts as success.
				do
				{
				} while (!(dl.State == DownloaderState.Ended || dl.State == DownloaderState.EndedWithError));
				functionReturnValue = dl.State == DownloaderState.Ended;
				WriteLog("xml Download Complete");
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Decides what to update. An incremental check runs only when Direct.txt exists. It
		/// compares numeric tags in the downloaded version file with Config\RevisedReturn.xml, and
		/// any load failure or missing zip falls back to a full update of all three packages.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void compareXML()
		{
			XmlNodeList xl;
			double xlval;
			XmlNodeList l;
			double lval;
			bool fullUpdate = true;
			// Direct.txt is a one-time marker. It is deleted on use, so the next run does a full
			// update unless the file is created again.
			if (File.Exists(Application.StartupPath + "\\Direct.txt"))
			{
				fullUpdate = false;
				try
				{
					File.Delete(Application.StartupPath + "\\Direct.txt");
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}

				string loc = Application.StartupPath + "\\Config\\RevisedReturn.xml";
				string compl_path = null;
				// When PortTransfer.dll exists, the new files are expected to be staged already in
				// NewUpdate, so the version file is read from there instead of Temp.
				if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
				{
					compl_path = Application.StartupPath + "\\NewUpdate\\RevisedReturn.xml";
				}
				else
				{
					compl_path = Application.StartupPath + "\\Temp\\RevisedReturn.xml";
				}
				XmlDocument xl_doc = new XmlDocument();
				XmlDocument l_doc = new XmlDocument();

				try
				{
					// If either version file cannot be loaded, there is nothing to compare
					// against, so fullUpdate is set and later blocks are skipped.
					xl_doc.Load(compl_path);
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex2 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					fullUpdate = true;
				}
				if (!fullUpdate)
				{
					try
					{
						l_doc.Load(loc);
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex3 = ex;
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						fullUpdate = true;
					}
				}
				if (!fullUpdate)
				{
					// Each tag check reads element [0]. A missing tag makes it null and throws
					// NullReferenceException, which leaves compareXML and reaches Load's catch.
					// Values are parsed with the current culture's number format. Example: server
					// 3.2 and local 3.1 selects Web-e-Revised Updates.
					xl = xl_doc.GetElementsByTagName("RevisedReturn");
					xlval = double.Parse(xl[0].InnerText);
					l = l_doc.GetElementsByTagName("RevisedReturn");
					lval = double.Parse(l[0].InnerText);
					if ((xlval > lval))
					{
						boolwebeRevised = true;
						List_status.Items.Add("Web-e-Revised Updates");
						// In local mode, a newer number with no matching zip at the source
						// switches to a full update instead of leaving a package that cannot be
						// fetched.
						if (LocalUpdate)
						{
							if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
							{
								if (!File.Exists(Application.StartupPath + "\\NewUpdate\\RevisedReturn.zip"))
								{
									fullUpdate = true;
								}
							}
							else if (!File.Exists(@"\\" + CommonPath + "/LiveUpdate/TDSRevised/RevisedReturn.zip"))
							{
								fullUpdate = true;
							}
						}
					}
				}
				// Same comparison for the LiveUpdate package, run only while the run is still
				// incremental.
				if (!fullUpdate)
				{
					xl = xl_doc.GetElementsByTagName("RevisedReturnLiveupdate");
					xlval = double.Parse(xl[0].InnerText);
					l = l_doc.GetElementsByTagName("RevisedReturnLiveupdate");
					lval = double.Parse(l[0].InnerText);
					if ((xlval > lval))
					{
						boolwebeRevisedLiveUpdate = true;
						List_status.Items.Add("LiveUpdates");
						if (LocalUpdate)
						{
							if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
							{
								if (!File.Exists(Application.StartupPath + "\\NewUpdate\\RevLiveupdate1.zip"))
								{
									fullUpdate = true;
								}
							}
							else if (!File.Exists(@"\\" + CommonPath + "/LiveUpdate/TDSRevised/RevLiveupdate1.zip"))
							{
								fullUpdate = true;
							}
						}
					}
				}
				// Same comparison for the Other package.
				if (!fullUpdate)
				{
					xl = xl_doc.GetElementsByTagName("Other");
					xlval = double.Parse(xl[0].InnerText);
					l = l_doc.GetElementsByTagName("Other");
					lval = double.Parse(l[0].InnerText);
					if ((xlval > lval))
					{
						boolwebeRevisedOther = true;
						List_status.Items.Add("Other Updates");
						if (LocalUpdate)
						{
							if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
							{
								if (!File.Exists(Application.StartupPath + "\\NewUpdate\\Others.zip"))
								{
									fullUpdate = true;
								}
							}
							else if (!File.Exists(@"\\" + CommonPath + "/LiveUpdate/TDSRevised/Others.zip"))
							{
								fullUpdate = true;
							}
						}
					}
				}

				// The overall version decides whether anything runs. glb_ver is taken from the
				// local value so backups go into the folder of the version being replaced, for
				// example Ver3.1 when the local number is 3.1.
				if (!fullUpdate)
				{
					xl = xl_doc.GetElementsByTagName("RevisedReturnversion");
					varserver = double.Parse(xl[0].InnerText);
					l = l_doc.GetElementsByTagName("RevisedReturnversion");
					varclient = double.Parse(l[0].InnerText);
					glb_ver = varclient;
					// With no newer version, local.dll is removed and the run-type file is read
					// before the updater ends the application. If any of these steps throws, the
					// exception is swallowed and the window stays open, but Timer1_Tick still
					// skips LoadData because varserver is not greater.
					if ((varserver <= varclient))
					{
						try
						{
							if (File.Exists(Application.StartupPath + "\\local.dll"))
							{
								File.Delete(Application.StartupPath + "\\local.dll");
							}
						}
						catch (Exception ex)
						{
							Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
							Exception ex4 = ex;
							Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						}
						try
						{
							string path = Application.StartupPath + "\\Config\\runtype.enc";
							XmlDocument doc = new XmlDocument();
							doc.LoadXml(DecryptFile(path, ""));
							string xnodeval = "";
							xnodeval = doc.GetElementsByTagName("RevisedReturn")[0].InnerText.Trim();
							Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
							foreach (Process item in Process.GetProcesses())
							{
								if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
								{
									item.CloseMainWindow();
									if (!item.HasExited)
									{
										item.Kill();
									}
								}
							}
							GC.Collect();
							GC.WaitForPendingFinalizers();
							Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
						}
						catch (Exception ex)
						{
							Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
							Exception ex5 = ex;
							Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						}
					}
				}
			}
			// A full update clears local.dll and marks all three packages. Forcing varserver to 1
			// and varclient to 0 makes Timer1_Tick call LoadData whatever the version numbers
			// were.
			if (fullUpdate)
			{
				try
				{
					if (File.Exists(Application.StartupPath + "\\local.dll"))
					{
						File.Delete(Application.StartupPath + "\\local.dll");
					}
				}
				catch (Exception ex6)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex6);
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				boolwebeRevised = true;
				boolwebeRevisedLiveUpdate = true;
				boolwebeRevisedOther = true;
				varserver = 1;
				varclient = 0;
				// Clearing first drops any items the incremental checks had added, so each name
				// appears only once.
				List_status.Items.Clear();
				List_status.Items.Add("Web-e-Revised Updates");
				List_status.Items.Add("LiveUpdates");
				List_status.Items.Add("Other Updates");
			}
		}

		/// <summary>
		/// Downloads the Web-e-Revised package into Temp. Download throws on failure, and
		/// LoadData's catch handles that.
		/// </summary>
		public void downloadTDSRevised()
		{
			string l = CommonPath + "/LiveUpdate/TDSRevised/RevisedReturn.zip";
			string myFile = Application.StartupPath + "\\Temp\\RevisedReturn.zip";
			ProgressBar1.Visible = true;
			Download(l, myFile);
		}

		/// <summary>
		/// Downloads the Other package, named Other.zip here, into Temp.
		/// </summary>
		public void downloadOther()
		{
			string l = CommonPath + "/LiveUpdate/TDSRevised/Other.zip";
			string myFile = Application.StartupPath + "\\Temp\\Other.zip";
			ProgressBar1.Visible = true;
			Download(l, myFile);
		}

		/// <summary>
		/// Downloads the LiveUpdate package into Temp.
		/// </summary>
		public void downloadLiveUpdate()
		{
			string l = CommonPath + "/LiveUpdate/TDSRevised/RevLiveupdate1.zip";
			string myFile = Application.StartupPath + "\\Temp\\RevLiveupdate1.zip";
			ProgressBar1.Visible = true;
			Download(l, myFile);
		}

		/// <summary>
		/// Backs up the two executables that the flagged packages replace by moving them into
		/// UpdateVer\Ver&lt;glb_ver&gt;, replacing an older backup of the same name. A failed move
		/// is swallowed, and each flag is cleared either way.
		/// </summary>
		private void MoveOriginalFile()
		{
			if (!Directory.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver)))
			{
				Directory.CreateDirectory(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver));
			}
			if (boolwebeRevised)
			{
				try
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.exe"))
					{
						File.Delete(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.exe");
						// File.Move does not overwrite, so the old backup has to be deleted first.
						File.Move(Application.StartupPath + "\\RevisedReturn.exe", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.exe");
					}
					else
					{
						File.Move(Application.StartupPath + "\\RevisedReturn.exe", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.exe");
					}
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex7 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				boolwebeRevised = false;
			}
			if (boolwebeRevisedLiveUpdate)
			{
				try
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe"))
					{
						File.Delete(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe");
						File.Move(Application.StartupPath + "\\RevLiveupdate.exe", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe");
					}
					else
					{
						File.Move(Application.StartupPath + "\\RevLiveupdate.exe", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe");
					}
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex8 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				boolwebeRevisedLiveUpdate = false;
			}
		}
		/// <summary>
		/// Carries out the update after compareXML: downloads the flagged packages, backs up,
		/// unpacks, installs the new version file and cleans up. Download failures delete the
		/// backup folder and end the run. Failures in the backup or unpack stages call RollBack
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void LoadData()
		{
			try
			{
				if (!Directory.Exists(Application.StartupPath + "\\UpdateVer"))
				{
					Directory.CreateDirectory(Application.StartupPath + "\\UpdateVer");
				}
				// The backup folder must exist before MoveOriginalFile and RollBack use it. Its
				// name comes from glb_ver, for example UpdateVer\Ver3.1.
				if (!Directory.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver)))
				{
					Directory.CreateDirectory(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver));
				}
				List_status.Refresh();
				ProgressBar1.Visible = false;
				if (boolwebeRevised)
				{
					lblInfo.Refresh();
					lblInfo.Text = "Downloading the List Of Updates..(Web-e-Revised)";
					recived = false;
					_iTotalBytes = 0;
					// With PortTransfer.dll present the package is already in NewUpdate, so only
					// the label changes and nothing is downloaded.
					if (!File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
					{
						downloadTDSRevised();
					}
				}
				List_status.Refresh();
				// The item is marked completed whether or not its package was flagged, as long as
				// the text matches. Example: three items with the match at index 0, so TopItem
				// becomes item 1. With no match, i ends at Count and the scroll check below fails.
				for (i = 0; i <= List_status.Items.Count - 1; i++)
				{
					if (Operators.CompareString(List_status.Items[i].Text, "Web-e-Revised Updates", false) == 0)
					{
						List_status.Items[i].Text = "Downloading Completed (Web-e-Revised)";
						List_status.Items[i].Checked = true;
						break;
					}
				}
				if (i + 1 <= List_status.Items.Count - 1)
				{
					List_status.TopItem = List_status.Items[i + 1];
				}
				List_status.Refresh();
				ProgressBar1.Visible = false;
				if (boolwebeRevisedLiveUpdate)
				{
					lblInfo.Refresh();
					lblInfo.Text = "Downloading the List Of Updates..(LiveUpdate)";
					_iTotalBytes = 0;
					recived = false;
					if (!File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
					{
						downloadLiveUpdate();
					}
				}
				List_status.Refresh();
				// Same marking for the LiveUpdate item, reusing the shared field i.
				for (i = 0; i <= List_status.Items.Count - 1; i++)
				{
					if (Operators.CompareString(List_status.Items[i].Text, "LiveUpdates", false) == 0)
					{
						List_status.Items[i].Text = "Downloading Completed (LiveUpdate)";
						List_status.Items[i].Checked = true;
						break;
					}
				}
				if (i + 1 <= List_status.Items.Count - 1)
				{
					List_status.TopItem = List_status.Items[i + 1];
				}
				List_status.Refresh();
				ProgressBar1.Visible = false;
				List_status.Refresh();
				ProgressBar1.Visible = false;
				// Third package, handled like the first two.
				if (boolwebeRevisedOther)
				{
					lblInfo.Refresh();
					lblInfo.Text = "Downloading the List Of Updates..(Others)";
					recived = false;
					_iTotalBytes = 0;
					if (!File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
					{
						downloadOther();
					}
				}
				List_status.Refresh();
				for (i = 0; i <= List_status.Items.Count - 1; i++)
				{
					if (Operators.CompareString(List_status.Items[i].Text, "Other Updates", false) == 0)
					{
						List_status.Items[i].Text = "Downloading Completed (Others Files)";
						List_status.Items[i].Checked = true;
						break;
					}
				}

				if (i + 1 <= List_status.Items.Count - 1)
				{
					List_status.TopItem = List_status.Items[i + 1];
				}
			}
			catch (Exception ex)
			{
				// Any download or UI exception lands here. The backup folder for this version is
				// deleted because nothing has been moved into it yet. The updater then shuts down,
				// so the steps below are not reached.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex9 = ex;

				if (Directory.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver)))
				{
					DirectoryInfo infod = new DirectoryInfo(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver));
					infod.Delete(true);
				}
				lblInfo.Refresh();
				lblInfo.Text = "LiveUpdate Failed";
				Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
				foreach (Process item in Process.GetProcesses())
				{
					if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
					{
						item.CloseMainWindow();
						if (!item.HasExited)
						{
							item.Kill();
						}
					}
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			this.Refresh();
			this.Text = "Live Update";
			lblInfo.Refresh();
			lblInfo.Text = "Taking Files Backup... ";
			// DoEvents lets the label change paint, since all this work runs on the UI thread.
			Application.DoEvents();
			try
			{
				// The backup has to come before movefile, because RollBack restores files only
				// from the backup folder.
				MoveOriginalFile();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex10 = ex;
				Interaction.MsgBox(ex10.Message.ToString(), MsgBoxStyle.OkOnly, null);
				lblInfo.Text = "Error Moving Old Files : Rolling Back Old Files.";
				RollBack();
				lblInfo.Refresh();
				lblInfo.Text = "LiveUpdate Failed";
				Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
				foreach (Process item in Process.GetProcesses())
				{
					if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
					{
						item.CloseMainWindow();
						if (!item.HasExited)
						{
							item.Kill();
						}
					}
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			Application.DoEvents();
			lblInfo.Refresh();
			lblInfo.Text = "Updating Latest Files .. ";
			try
			{
				// movefile throws on the first copy or unpack failure. RollBack then restores what
				// the backup folder holds, file by file.
				movefile();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex11 = ex;
				lblInfo.Text = "Error Updating Files : Rolling Back Previous Files.";
				RollBack();
				Interaction.MsgBox(ex11.Message, MsgBoxStyle.OkOnly, null);
				lblInfo.Refresh();
				lblInfo.Text = "LiveUpdate Failed";
				Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
				foreach (Process item in Process.GetProcesses())
				{
					if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
					{
						item.CloseMainWindow();
						if (!item.HasExited)
						{
							item.Kill();
						}
					}
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}

			try
			{
				// The server-name check uses non-short-circuit |, so ReadServerName runs for all
				// three comparisons. If GetIPAddress returns null, Trim throws and the catch skips
				// the block.
				if (Procedures && (Operators.CompareString(ReadServerName().ToLower(), Dns.GetHostName().ToLower(), false) == 0 | Operators.CompareString(ReadServerName().ToLower(), "localhost", false) == 0 | Operators.CompareString(GetIPAddress().Trim(), ReadServerName().Trim(), false) == 0))
				{
					Application.DoEvents();
					lblInfo.Refresh();
					lblInfo.Text = "Updating Commands Files .. ";
					Procedures = false;
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex12 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			// The new version file is installed only after the files are unpacked. If the run
			// stops earlier, Config keeps the old numbers and the next run detects the same update
			// again.
			lblInfo.Text = "Updating Live Update Xml File .. ";
			// An existing Config copy is first backed up into the version folder, replacing an
			// older backup. It is then deleted so File.Copy, which does not overwrite, can write
			// the new one from NewUpdate or Temp.
			if (File.Exists(Application.StartupPath + "\\Config\\RevisedReturn.xml"))
			{
				try
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml"))
					{
						File.Delete(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
						File.Copy(Application.StartupPath + "\\Config\\RevisedReturn.xml", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
					}
					else
					{
						try
						{
							File.Copy(Application.StartupPath + "\\Config\\RevisedReturn.xml", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
						}
						catch (Exception ex)
						{
							Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
							Exception ex14 = ex;
							Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						}
					}
					File.Delete(Application.StartupPath + "\\Config\\RevisedReturn.xml");
					if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
					{
						File.Copy(Application.StartupPath + "\\NewUpdate\\RevisedReturn.xml", Application.StartupPath + "\\Config\\RevisedReturn.xml");
					}
					else
					{
						File.Copy(Application.StartupPath + "\\Temp\\RevisedReturn.xml", Application.StartupPath + "\\Config\\RevisedReturn.xml");
					}
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex15 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
			}
			else
			{
				// With no Config copy, the downloaded file itself is stored as the backup before
				// being copied into Config.
				try
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml"))
					{
						File.Delete(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
						File.Copy(Application.StartupPath + "\\Temp\\RevisedReturn.xml", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
					}
					else
					{
						try
						{
							File.Copy(Application.StartupPath + "\\Temp\\RevisedReturn.xml", Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.xml");
						}
						catch (Exception ex)
						{
							Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
							Exception ex16 = ex;
							Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						}
					}
					if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
					{
						File.Copy(Application.StartupPath + "\\NewUpdate\\RevisedReturn.xml", Application.StartupPath + "\\Config\\RevisedReturn.xml");
					}
					else
					{
						File.Copy(Application.StartupPath + "\\Temp\\RevisedReturn.xml", Application.StartupPath + "\\Config\\RevisedReturn.xml");
					}
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex17 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
			}
			lblInfo.Text = "Completed Live Update Xml File .. ";
			if (MultiUserInstalled && !LocalUpdate)
			{
				Application.DoEvents();
				lblInfo.Refresh();
				lblInfo.Text = "Updating Files to Server .. ";
			}
			// Cleanup removes the staged folder, the PortTransfer.dll marker and Temp. Each step
			// swallows its own failure so the others still run.
			try
			{
				DirectoryInfo newUpdateInfo = new DirectoryInfo(Application.StartupPath + "\\NewUpdate");
				newUpdateInfo.Delete(true);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex18 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			// Deleting PortTransfer.dll switches later runs back to downloading from the server.
			if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
			{
				try
				{
					File.Delete(Application.StartupPath + "\\PortTransfer.dll");
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex19 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
			}
			try
			{
				DirectoryInfo tempInfo = new DirectoryInfo(Application.StartupPath + "\\Temp");
				tempInfo.Delete(true);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex20 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			Application.DoEvents();
			lblInfo.Refresh();
			lblInfo.Text = "Download Complete !!";
			// The run finishes by closing the updater processes and ending the application, as the
			// failure paths do.
			try
			{
				Liveupdate.My.Resources.Resources.ResourceManager.ReleaseAllResources();
				foreach (Process item in Process.GetProcesses())
				{
					if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
					{
						item.CloseMainWindow();
						if (!item.HasExited)
						{
							item.Kill();
						}
					}
				}
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex21 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}



		/// <summary>
		/// Returns the first address from the host's DNS entry as text, or null if the lookup
		/// throws. The entry may list several addresses, and only the first is used.
		/// </summary>
		private string GetIPAddress()
		{
			string functionReturnValue = null;
			try
			{
				functionReturnValue = Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString().Trim();
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex20 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Restores each listed program file from UpdateVer\Ver&lt;glb_ver&gt;, then deletes that
		/// folder. Each file has its own try, so one missing backup does not stop the rest.
		/// </summary>
		private void RollBack()
		{
			try
			{
				// The pattern repeated for every file: if the live file and a backup both exist,
				// the live file is replaced. If the live file is missing, the backup is copied in,
				// and a missing backup throws and is swallowed. A live file with no backup is left
				// alone.
				if (File.Exists(Application.StartupPath + "\\Entity.dll"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Entity.dll"))
					{
						File.Delete(Application.StartupPath + "\\Entity.dll");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Entity.dll", Application.StartupPath + "\\Entity.dll");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Entity.dll", Application.StartupPath + "\\Entity.dll");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex21 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\DBService.dll"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DBService.dll"))
					{
						File.Delete(Application.StartupPath + "\\DBService.dll");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DBService.dll", Application.StartupPath + "\\DBService.dll");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DBService.dll", Application.StartupPath + "\\DBService.dll");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex22 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\DALC.dll"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DALC.dll"))
					{
						File.Delete(Application.StartupPath + "\\DALC.dll");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DALC.dll", Application.StartupPath + "\\DALC.dll");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\DALC.dll", Application.StartupPath + "\\DALC.dll");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex23 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\BLL.dll"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BLL.dll"))
					{
						File.Delete(Application.StartupPath + "\\BLL.dll");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BLL.dll", Application.StartupPath + "\\BLL.dll");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BLL.dll", Application.StartupPath + "\\BLL.dll");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex24 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\Controllar.dll"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Controllar.dll"))
					{
						File.Delete(Application.StartupPath + "\\Controllar.dll");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Controllar.dll", Application.StartupPath + "\\Controllar.dll");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Controllar.dll", Application.StartupPath + "\\Controllar.dll");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex25 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\WebeTax2008.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\WebeTax2008.exe"))
					{
						File.Delete(Application.StartupPath + "\\WebeTax2008.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\WebeTax2008.exe", Application.StartupPath + "\\WebeTax2008.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\WebeTax2008.exe", Application.StartupPath + "\\WebeTax2008.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex26 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\TaxServer2008.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\TaxServer2008.exe"))
					{
						File.Delete(Application.StartupPath + "\\TaxServer2008.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\TaxServer2008.exe", Application.StartupPath + "\\TaxServer2008.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\TaxServer2008.exe", Application.StartupPath + "\\TaxServer2008.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex27 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\RevLiveupdate.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe"))
					{
						File.Delete(Application.StartupPath + "\\RevLiveupdate.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe", Application.StartupPath + "\\RevLiveupdate.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevLiveupdate.exe", Application.StartupPath + "\\RevLiveupdate.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex28 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				// RevisedReturn.exe is copied with overwrite, because MoveOriginalFile moved it
				// away and the live copy may or may not exist.
				File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RevisedReturn.exe", Application.StartupPath + "\\RevisedReturn.exe", true);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\RepairTable.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RepairTable.exe"))
					{
						File.Delete(Application.StartupPath + "\\RepairTable.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RepairTable.exe", Application.StartupPath + "\\RepairTable.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RepairTable.exe", Application.StartupPath + "\\RepairTable.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex29 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\ImportPreviousYear.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\ImportPreviousYear.exe"))
					{
						File.Delete(Application.StartupPath + "\\ImportPreviousYear.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\ImportPreviousYear.exe", Application.StartupPath + "\\ImportPreviousYear.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\ImportPreviousYear.exe", Application.StartupPath + "\\ImportPreviousYear.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex30 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\BackupRestore.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BackupRestore.exe"))
					{
						File.Delete(Application.StartupPath + "\\BackupRestore.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BackupRestore.exe", Application.StartupPath + "\\BackupRestore.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\BackupRestore.exe", Application.StartupPath + "\\BackupRestore.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex31 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\RegisterCOM.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RegisterCOM.exe"))
					{
						File.Delete(Application.StartupPath + "\\RegisterCOM.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RegisterCOM.exe", Application.StartupPath + "\\RegisterCOM.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\RegisterCOM.exe", Application.StartupPath + "\\RegisterCOM.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex32 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				if (File.Exists(Application.StartupPath + "\\PreviousYear.exe"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\PreviousYear.exe"))
					{
						File.Delete(Application.StartupPath + "\\PreviousYear.exe");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\PreviousYear.exe", Application.StartupPath + "\\PreviousYear.exe");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\PreviousYear.exe", Application.StartupPath + "\\PreviousYear.exe");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex33 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				// Procedures.xml lives in Config, not in the application folder, so it is restored
				// there.
				if (File.Exists(Application.StartupPath + "\\Config\\Procedures.xml"))
				{
					if (File.Exists(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Procedures.xml"))
					{
						File.Delete(Application.StartupPath + "\\Config\\Procedures.xml");
						File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Procedures.xml", Application.StartupPath + "\\Config\\Procedures.xml");
					}
				}
				else
				{
					File.Copy(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver) + "\\Procedures.xml", Application.StartupPath + "\\Config\\Procedures.xml");
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex34 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			// Deleting the backup folder after restoring means a second rollback on the same run
			// has nothing left to restore.
			try
			{
				DirectoryInfo info = new DirectoryInfo(Application.StartupPath + "\\UpdateVer\\Ver" + Conversions.ToString(glb_ver));
				info.Delete(true);
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex35 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Stop Download button. Any answer but No runs the same retrying shutdown as FormClosing,
		/// except that resources are not released first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			if ((Interaction.MsgBox("Do you want to stop updation process ?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "Live Update") != MsgBoxResult.No))
			{
				var passcount = 0;
				bool retry = true;
				while (retry)
				{
					retry = false;
					try
					{
						foreach (Process item in Process.GetProcesses())
						{
							if ((Operators.CompareString(item.ProcessName.ToLower(), "revliveupdate", false) == 0) | (Operators.CompareString(item.ProcessName.ToLower(), "revliveup~1", false) == 0))
							{
								item.CloseMainWindow();
								if (!item.HasExited)
								{
									item.Kill();
								}
							}
						}
						GC.Collect();
						GC.WaitForPendingFinalizers();
						Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Process[] ps = Process.GetProcessesByName("Liveupdate");
						foreach (Process p in ps)
						{
							passcount += 1;
							if (passcount <= 3)
							{
								retry = true;
								break;
							}
						}
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
			}
		}

		/// <summary>
		/// Reads the proxy host and port from Settings\proxySetting.xml under path. A missing file
		/// yields an empty name and port 0. Conversion.Val reads the leading number, so "8080 "
		/// gives 8080. If a node is missing, the exception leaves both ref values as the caller
		/// passed them.
		/// </summary>
		public void getproxySetting(string path, ref string name, ref int port)
		{
			string strFile = path + "\\Settings\\proxySetting.xml";
			try
			{
				if (File.Exists(strFile))
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(strFile);
					name = doc.SelectSingleNode("root/name").InnerXml;
					port = Convert.ToInt32(Math.Round(Conversion.Val(doc.SelectSingleNode("root/port").InnerXml)));
				}
				else
				{
					name = "";
					port = 0;
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex36 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		private void Download(string sUrl, string sFilePath)
		{
			if ((!sUrl.ToLower().Contains("http://")))
			{
				try
				{
					System.IO.File.Copy(sUrl, sFilePath, true);
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex37 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					// Rethrowing lets LoadData's catch stop the update instead of going on without
					// the package.
					throw;
				}
			}
			else
			{
				string proxy = "";
				int port = 0;
				string username = "";
				string password = "";
				try
				{
					WriteLog("Fetching Proxy Sttings");
					getproxySetting(Application.StartupPath, ref proxy, ref port, ref username, ref password);
					BrasatiaDownload.Ext.Protocols.ProxyLAN p = new BrasatiaDownload.Ext.Protocols.ProxyLAN();
					// A proxy is used only with a non-empty host and a positive port. Otherwise
					// any earlier proxy setting is reset. The log masks the password.
					if ((proxy.Length > 0 & port > 0))
					{
						WriteLog("proxy = " + proxy + Constants.vbCrLf + "port = " + port.ToString() + Constants.vbCrLf + "Uid = " + username + Constants.vbCrLf + "Pwd = ****");
						p.setProxy(proxy, port, username, password);
					}
					else
					{
						p.ResetProxy();
					}
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex38 = ex;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				// Turns off the Expect: 100-continue handshake for all later requests, so
				// POST-style calls do not wait for a 100 response.
				ServicePointManager.Expect100Continue = false;
				try
				{
					var resource = new ResourceLocation();
					resource.URL = sUrl;
					Downloader dl = DownloadManager.Instance.Add_BackGround(resource, null, sFilePath, GetSegement(), true);
					Thread.Sleep(1000);
					// Waits in one-second steps until the remote file size is known or the
					// download ends. If it ends with an error before the size is known,
					// RemoteFileInfo is null, and the next line throws into the outer catch.
					do
					{
						Thread.Sleep(1000);
					} while (!(dl.State == DownloaderState.Ended || dl.State == DownloaderState.EndedWithError) && dl.RemoteFileInfo == null);
					// Sizes are shown in kilobytes with integer division. A 5,000,000-byte file
					// gives a Maximum of 4882.
					ProgressBar1.Maximum = Convert.ToInt32(dl.RemoteFileInfo.FileSize) / 1024;
					while (true)
					{
						try
						{
							// If the transferred kilobytes go past Maximum, setting Value throws.
							// The catch raises Maximum to the transferred amount, and the next
							// pass sets Value again, skipping that pass's end check.
							ProgressBar1.Value = Convert.ToInt32(dl.Transfered) / 1024;
							Application.DoEvents();
							this.Text = "LiveUpdate ( " + Conversions.ToString(ProgressBar1.Value) + " Of " + Conversions.ToString(ProgressBar1.Maximum) + " KB Downloaded)";
							if (dl.State == DownloaderState.Ended || dl.State == DownloaderState.EndedWithError)
								break;
						}
						catch (Exception ex)
						{
							Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
							ProgressBar1.Maximum = Convert.ToInt32(dl.Transfered) / 1024;
							Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
						}
					}
					// Logs the name after the last slash, for example "RevLiveupdate1.zip Download
					// Complete".
					WriteLog(sUrl.Substring(sUrl.LastIndexOf("/") + 1) + " Download Complete");
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex39 = ex;
					WriteLog(ex39.Message.ToString() + ":Download");
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					throw;
				}
			}
		}


		/// <summary>
		/// Returns the segment count for downloads from settings\segment.xml, defaulting to 25 when
		/// the file is missing or the node cannot be read. A non-numeric value such as "abc" does
		/// not throw: Val gives 0 and 0 is returned.
		/// </summary>
		private int GetSegement()
		{
			int functionReturnValue = 0;
			if (File.Exists(Application.StartupPath + "\\settings\\segment.xml"))
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(Application.StartupPath + "\\settings\\segment.xml");
					functionReturnValue = Convert.ToInt32(Math.Round(Conversion.Val(doc.SelectSingleNode("root/seg").InnerText)));
				}
				catch (Exception ex)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
					Exception ex40 = ex;
					functionReturnValue = 25;
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
			}
			else
			{
				functionReturnValue = 25;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Completion callback of a BeginRead chain on _oStream. Before the first read, _oStream,
		/// _oFile and _oWebClient must be set and BeginRead started with this method. Each call
		/// writes the bytes just read and starts the next read into the same buffer.
		/// </summary>
		private void AsynDownload(System.IAsyncResult ar)
		{
			try
			{
				int _iRead = _oStream.EndRead(ar);
				// A read of zero bytes marks the end of the stream. The file and client are
				// closed, the bar is reset and recived is set.
				if (_iRead < 1)
				{
					_oStream.Close();
					_oFile.Close();
					_oWebClient.Dispose();
					ProgressBar1.Value = 0;
					recived = true;
					return;

				}
				_iTotalBytes += _iRead;
				// The buffer is written before the next BeginRead is issued, so reusing the one
				// 8192-byte buffer cannot overwrite data that has not yet been saved.
				_oFile.Write(_DataBuffer, 0, _iRead);
				// Make UI Thread safe
				object[] args = new object[] {
					_iTotalBytes
				};
				// The callback runs off the UI thread, so the progress update goes through Invoke.
				// Invoke blocks until DisplayBar has finished.
				this.Invoke(new BarInvoker(DisplayBar), args);
				_oStream.BeginRead(_DataBuffer, 0, 8192, AsynDownload, null);
			}
			catch (Exception ex)
			{
				// Any read or write error is swallowed. The chain stops and recived stays false.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex41 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Shows byteCount as kilobytes only while it stays below Maximum. With Maximum 100, 51,200
		/// bytes sets the bar to 50, and 102,400 bytes or more leaves it unchanged.
		/// </summary>
		private void DisplayBar(int byteCount)
		{
			if ((ProgressBar1.Maximum > (byteCount / 1024)))
			{
				ProgressBar1.Value = byteCount / 1024;
				this.Refresh();
				this.Text = "Live Update ( " + Conversions.ToString(ProgressBar1.Value) + " Of " + Conversions.ToString(ProgressBar1.Maximum) + " KB Downloaded)";
			}
		}

		/// <summary>
		/// Decrypts a DES-encrypted file and returns its text. The key and IV are the same ASCII
		/// bytes of sKey, which DES requires to be exactly eight bytes. Any failure, including a
		/// bad key size, bad padding or a missing file, returns null.
		/// </summary>
		public string DecryptFile(string sInputFilename, string sKey)
		{
			string functionReturnValue = null;
			try
			{
				DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
				des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
				des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

				System.IO.FileStream fsread = new System.IO.FileStream(sInputFilename, System.IO.FileMode.Open, FileAccess.Read);
				ICryptoTransform desDecrypt = des.CreateDecryptor();
				CryptoStream cryptostreamDecr = new CryptoStream(fsread, desDecrypt, CryptoStreamMode.Read);
				// The whole decrypted stream is read as text with StreamReader's default encoding
				// detection.
				string s = new System.IO.StreamReader(cryptostreamDecr).ReadToEnd();
				fsread.Close();
				cryptostreamDecr.Close();
				functionReturnValue = s;
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex42 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Installs each file from NewUpdate or Temp. Procedures files are copied into Config,
		/// replacing existing copies, and every other file is passed to unpack with the application
		/// folder as the target. Exceptions are not caught, so LoadData rolls back on the first
		/// failure.
		/// </summary>
		private void movefile()
		{
			FileInfo info;
			DirectoryInfo folderInfo;
			if (File.Exists(Application.StartupPath + "\\PortTransfer.dll"))
			{
				folderInfo = new DirectoryInfo(Application.StartupPath + "\\NewUpdate");
			}
			else
			{
				folderInfo = new DirectoryInfo(Application.StartupPath + "\\Temp");
			}
			FileInfo[] files = folderInfo.GetFiles();
			for (int index = 0; index < files.Length; index++)
			{
				info = files[index];
				if ((Operators.CompareString(info.Name, "Procedures.xml", false) == 0))
				{
					if (File.Exists(Application.StartupPath + "\\Config\\Procedures.xml"))
					{
						File.Delete(Application.StartupPath + "\\Config\\Procedures.xml");
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.xml");
					}
					else
					{
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.xml");
					}
				}
				else if ((Operators.CompareString(info.Name, "Procedures.zip", false) == 0 & File.Exists(Application.StartupPath + "\\PortTransfer.dll")))
				{
					if (File.Exists(Application.StartupPath + "\\Config\\Procedures.enc"))
					{
						File.Delete(Application.StartupPath + "\\Config\\Procedures.enc");
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.enc");
					}
					else
					{
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.enc");
					}
				}
				else if ((Operators.CompareString(info.Name, "Procedures.enc", false) == 0))
				{
					if (File.Exists(Application.StartupPath + "\\Config\\Procedures.enc"))
					{
						File.Delete(Application.StartupPath + "\\Config\\Procedures.enc");
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.enc");
					}
					else
					{
						File.Copy(info.FullName, Application.StartupPath + "\\Config\\Procedures.enc");
					}
				}
				else
				{
					unpack(info.FullName, Application.StartupPath);
				}
			}
		}
		/// <summary>
		/// One-shot start of the update run. The timer is disabled first so a second tick cannot
		/// start LoadData again.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			if ((varserver > varclient))
			{
				LoadData();
			}
		}

		private void liveupdate_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		/// <summary>
		/// Blinks the Stop Download button by swapping its colours once per tick, every 1000 ms,
		/// while the mouse is over it.
		/// </summary>
		private void Timer2_Tick(object sender, EventArgs e)
		{
			if (btn_cancel.ForeColor == Color.DarkBlue)
			{
				btn_cancel.ForeColor = Color.LightSteelBlue;
				btn_cancel.BackColor = Color.DarkBlue;
			}
			else
			{
				btn_cancel.ForeColor = Color.DarkBlue;
				btn_cancel.BackColor = Color.LightSteelBlue;
			}
		}

		/// <summary>
		/// Hovering starts the blink, and leaving stops it and restores the normal colours, so the
		/// button never stays inverted.
		/// </summary>
		private void btn_cancel_MouseEnter(object sender, EventArgs e)
		{
			Timer2.Enabled = true;
		}

		private void btn_cancel_MouseLeave(object sender, EventArgs e)
		{
			Timer2.Enabled = false;
			btn_cancel.ForeColor = Color.DarkBlue;
			btn_cancel.BackColor = Color.LightSteelBlue;
		}

		/// <summary>
		/// Five-value form used by Download. Each field is read in its own try, so a missing node
		/// resets only that value to an empty string or 0 and the others are still read. A missing
		/// file resets all four.
		/// </summary>
		public void getproxySetting(string path, ref string name, ref int port, ref string uname, ref string pwd)
		{
			string strFile = path + "\\Settings\\proxySetting.xml";
			try
			{
				if (File.Exists(strFile))
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(strFile);
					try
					{
						name = doc.SelectSingleNode("root/name").InnerXml;
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex43 = ex;
						name = "";
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
					try
					{
						port = Convert.ToInt32(Math.Round(Conversion.Val(doc.SelectSingleNode("root/port").InnerXml)));
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex44 = ex;
						port = 0;
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
					try
					{
						uname = doc.SelectSingleNode("root/username").InnerXml;
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex45 = ex;
						uname = "";
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
					try
					{
						pwd = doc.SelectSingleNode("root/password").InnerXml;
					}
					catch (Exception ex)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						Exception ex46 = ex;
						pwd = "";
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
				else
				{
					name = "";
					port = 0;
					uname = "";
					pwd = "";
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Exception ex47 = ex;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
	}
}
