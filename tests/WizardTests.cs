/*
 * Drives the uninstaller wizard window through its screens and checks the registry values, log
 * lines and HTTP requests that follow. The constructor creates the folders and mail files and
 * writes the logging scripts into a temp folder put first on PATH. It registers paths to them in
 * HKLM and starts the loopback server that the default web proxy points at. Tests open the window
 * with Open, act through Click and ClickLink, and wait on Log or m_requests with Until. Dispose
 * restores PATH and the culture and removes the keys and folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlvavikResources;
using Microsoft.Win32;
using UninstallerWizard;
using UninstallerWizard.Library;
using UninstallerWizard.UI;
using UninstallerWizard.UI.Panels;
using Xunit;

// The wizard as FormMain joins it, on a made-up install: Outlook registered in HKLM with fake
// repair tools, .pst/.ost files in the user's Outlook folders, a fake uninstaller and URL opener
// that write to one log, and a small server on 127.0.0.1 that acts as the web proxy.
public class WizardTests : IDisposable
{
	/// <summary>
	/// Written as the CLSID under Classes\Outlook.Application, with a LocalServer32 path to
	/// OUTLOOK.EXE in the temp folder.
	/// </summary>
	const string k_outlookClsid = "{0006F03A-0000-0000-C000-000000000046}";
	/// <summary>
	/// Its Open command names the OUTLOOK script, which the Done-after-disable test expects to run.
	/// </summary>
	const string k_launchKey = @"SOFTWARE\Classes\CLSID\{00020D75-0000-0000-C000-000000000046}";
	readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	/// <summary>
	/// These per-user folders are deleted whole in Dispose, along with anything already in them.
	/// </summary>
	readonly string m_local = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook");
	readonly string m_roaming = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Outlook");
	readonly string m_alvavikData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Alvavik");
	/// <summary>
	/// Kept so that Dispose can restore PATH after the script folder was put in front of it.
	/// </summary>
	readonly string m_oldPath = Environment.GetEnvironmentVariable("PATH");
	readonly TcpListener m_server = new TcpListener(IPAddress.Loopback, 0);
	readonly List<string> m_requests = new List<string>();
	string m_reply = "{\"result\":\"1\",\"version\":\"1.0.0.0\"}";

	public WizardTests()
	{
		foreach (string dir in new[] { m_dir, m_local, m_roaming, m_alvavikData })
			Directory.CreateDirectory(dir);
		foreach (string file in new[] { "a.pst", "b.ost" })
			File.WriteAllText(Path.Combine(m_local, file), "");
		foreach (string file in new[] { "c.pst", "d.ost" })
			File.WriteAllText(Path.Combine(m_roaming, file), "");
		// Every program name gets the same script, which appends its own name, its arguments and
		// its working folder to the log; chmod makes it executable.
		foreach (string tool in new[] { "scanpst.exe", "scanost.exe", "uninstall.exe", "rundll32.exe", "OUTLOOK" })
		{
			File.WriteAllText(Path.Combine(m_dir, tool), "#!/bin/sh\necho \"$(basename $0) $* in $(pwd)\" >> '" + Path.Combine(m_dir, "log") + "'\n");
			Process.Start("chmod", "+x " + Path.Combine(m_dir, tool)).WaitForExit();
		}
		// Colon-separated, as PATH is on Unix-like systems, so the scripts are found before any
		// real programs.
		Environment.SetEnvironmentVariable("PATH", m_dir + ":" + m_oldPath);
		Set(@"Software\Alvavik", "InstallDir", m_dir);
		Set(@"Software\Classes\Outlook.Application\CLSID", "", k_outlookClsid);
		Set(@"Software\Classes\CLSID\" + k_outlookClsid + @"\LocalServer32", "", Path.Combine(m_dir, "OUTLOOK.EXE"));
		Set(k_launchKey + @"\Shell\Open\Command", "", Path.Combine(m_dir, "OUTLOOK"));

		// Answers every request with m_reply and keeps the request lines.
		m_server.Start();
		new Thread(() =>
		{
			try
			{
				while (true)
					using (TcpClient client = m_server.AcceptTcpClient())
					{
						// The request line is added under the lock because tests read m_requests
						// from the UI thread.
						StreamReader reader = new StreamReader(client.GetStream());
						lock (m_requests)
							m_requests.Add(reader.ReadLine());
						// Skips the headers up to the blank line before replying.
						while (!string.IsNullOrEmpty(reader.ReadLine())) { }
						// An HTTP/1.0 reply with Content-Length lets the client read exactly the
						// body; the connection closes when the using block ends.
						byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + m_reply.Length + "\r\n\r\n" + m_reply);
						client.GetStream().Write(reply, 0, reply.Length);
					}
			}
			catch (Exception) { }
		}) { IsBackground = true }.Start();
		// Setting the process-wide default proxy sends the window's web requests for any host to
		// this server, and the request line then holds the full URL.
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)m_server.LocalEndpoint).Port);
	}

	public void Dispose()
	{
		m_server.Stop();
		Environment.SetEnvironmentVariable("PATH", m_oldPath);
		// Resets the culture that the restart-culture test applies.
		Intl.Culture = null;
		foreach (string key in new[] { @"Software\Alvavik", @"Software\Classes\Outlook.Application", @"Software\Classes\CLSID\" + k_outlookClsid, k_launchKey })
			Registry.LocalMachine.DeleteSubKeyTree(key, false);
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
		foreach (string dir in new[] { m_dir, m_local, m_roaming, m_alvavikData })
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
	}

	static void Set(string key, string name, string value)
	{
		using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
			k.SetValue(name, value);
	}

	static T Field<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}

	static void Until(Func<bool> done)
	{
		// Pumps the message queue and sleeps 50 ms between checks, up to 200 times (about 10 s),
		// then asserts once more. DoEvents lets the window handle clicks and finished background
		// work while the test waits.
		for (int i = 0; i < 200 && !done(); i++)
		{
			Application.DoEvents();
			Thread.Sleep(50);
		}
		Assert.True(done());
	}

	string Log
	{
		// Empty until a script first runs, so Contains checks fail instead of throwing.
		get { string log = Path.Combine(m_dir, "log"); return File.Exists(log) ? File.ReadAllText(log) : ""; }
	}

	// The wizard as Program starts it, shown, with the update check answered.
	static FormMain Open()
	{
		FormMain form = new FormMain();
		form.Show();
		// Any text in the update header means the update check has answered, whether with success
		// or an error.
		Until(() => Field<Label>(Field<Main>(form, "main1"), "labelUpdateHeader").Text.Length > 0);
		return form;
	}

	static void Click(object panel, string button)
	{
		// DoEvents lets screen changes queued by the click take effect before the caller checks
		// visibility.
		Field<Button>(panel, button).PerformClick();
		Application.DoEvents();
	}

	// A user's click on the link text in a RicherTextBox.
	static void ClickLink(RicherTextBox box, string linkText)
	{
		// One character into the link text plus a small pixel offset aims inside the link rather
		// than at its edge.
		System.Drawing.Point p = box.GetPositionFromCharIndex(box.Text.IndexOf(linkText) + 1);
		// OnMouseClick is protected, so it is invoked through reflection with a left-button click
		// at that point.
		typeof(RicherTextBox).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X + 1, p.Y + 2, 0) });
	}

	[Fact]
	public void RestartCultureIsAppliedOnceAndNamesTheWebLanguage()
	{
		// Written before the window is created, because the test expects the constructor to apply
		// it.
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
			key.SetValue("RestartCulture", "fr-FR");
		// Creating the window, without showing it, is expected to be enough to apply the culture.
		using (new FormMain())
		{
			Assert.Equal("fr-FR", Intl.Culture.Name);
			Assert.Equal("fr", IntlUtils.WebSupportedCulture.ToString());
		}
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Alvavik"))
		{
			// Applied once: RestartCulture is removed and its value is kept as Culture.
			Assert.Null(key.GetValue("RestartCulture"));
			Assert.Equal("fr-FR", key.GetValue("Culture"));
		}
	}

	[Theory]
	[InlineData("{\"result\":\"1\",\"version\":\"1.0.0.5\",\"url\":\"http://www.alvavik.example/new\"}", Intl.UninstallWizard_Main_UpdateAvailable)]
	[InlineData("{\"result\":\"1\",\"version\":\"1.0.0.0\"}", Intl.UninstallWizard_Main_YouAreUpdated)]
	[InlineData("<html>not the update server</html>", Intl.UninstallWizard_Main_UpdateCheckError)]
	public void UpdateCheckShowsTheServersAnswerAndUpdateOpensItsAddress(string reply, string header)
	{
		// Set before Open, whose update check receives this reply.
		m_reply = reply;
		using (FormMain form = Open())
		{
			Main main = Field<Main>(form, "main1");
			Assert.Equal(header, Field<Label>(main, "labelUpdateHeader").Text);
			// The first request the server sees is the update check, carrying the running version
			// 1.0.0.0.
			Assert.StartsWith("GET http://client.updates.example/info/currentversion?from=uninstaller&version=1.0.0.0&", m_requests[0]);
			if (header == Intl.UninstallWizard_Main_UpdateAvailable)
			{
				Click(main, "buttonUpdate");
				// The update address is opened through rundll32 url.dll FileProtocolHandler, which
				// the script of that name logs.
				Until(() => Log.Contains("rundll32.exe url.dll ,FileProtocolHandler http://www.alvavik.example/new"));
			}
		}
	}

	[Fact]
	public void LiteLinkOnTheMainPanelOpensTheLiteDownload()
	{
		using (FormMain form = Open())
		{
			ClickLink(Field<RicherTextBox>(Field<Main>(form, "main1"), "labelUpdateText"), "Download Alvavik Lite");
			Until(() => Log.Contains("https://static.client.updates.example/static/lite/AlvavikSetup.exe"));
		}
	}

	[Fact]
	public void RemoveRunsTheUninstallerAndCloses()
	{
		// Not disposed here: the test expects the window to dispose itself after starting the
		// uninstaller.
		FormMain form = Open();
		Click(Field<Main>(form, "main1"), "buttonRemove");
		Until(() => Log.Contains("uninstall.exe"));
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void DisableConfirmsAndReportsAndUndoEnablesAgain()
	{
		using (FormMain form = Open())
		{
			Click(Field<Main>(form, "main1"), "buttonDisable");
			// Disable switches to the confirmation screen and writes SuppressOnStartup right away.
			Assert.True(form.ViewConfirmDisableAlvavik.Visible);
			Assert.False(form.ViewMain.Visible);
			Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"Software\Alvavik\Settings").GetValue("SuppressOnStartup"));
			// The disabled report arrives in the background, so the test waits for it in the
			// server's list, reading under its lock.
			Until(() => { lock (m_requests) return m_requests.Exists(r => r.StartsWith("GET http://client.updates.example/info/reportDisabled?from=uninstaller&")); });

			// Undo returns to the main screen and removes SuppressOnStartup again.
			Click(form.ViewConfirmDisableAlvavik, "buttonUndo");
			Assert.True(form.ViewMain.Visible);
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Alvavik\Settings").GetValue("SuppressOnStartup"));
		}
	}

	[Fact]
	public void DoneAfterDisableStartsOutlookAndCloses()
	{
		FormMain form = Open();
		Click(Field<Main>(form, "main1"), "buttonDisable");
		Click(form.ViewConfirmDisableAlvavik, "buttonOK");
		// Two spaces follow OUTLOOK because the script logs its name, then the empty argument
		// list, then "in".
		Until(() => Log.Contains("OUTLOOK  in"));
		Assert.True(form.IsDisposed);
	}

	// The repair screen as Repair opens it, once its scan has shown the panels.
	static RepairUtility OpenRepair(FormMain form)
	{
		// Waits until panelOOBSync shows, which these tests take as the end of the repair screen's
		// scan.
		Click(Field<Main>(form, "main1"), "buttonRepair");
		RepairUtility repair = (RepairUtility)form.ViewRepairUtility;
		Assert.True(repair.Visible);
		Until(() => Field<Panel>(repair, "panelOOBSync").Visible);
		return repair;
	}

	[Fact]
	public void RepairScanSortsPstAndOstFilesIntoTheirPanels()
	{
		using (FormMain form = Open())
		{
			RepairUtility repair = OpenRepair(form);
			RepairMan man = Field<RepairMan>(repair, "m_repairMan");
			// Files are sorted by extension into the local lists (Local AppData folder) and the
			// remote lists (roaming folder).
			Assert.Equal(new[] { "a.pst" }, man.LocalPstFileList);
			Assert.Equal(new[] { "b.ost" }, man.LocalOstFileList);
			Assert.Equal(new[] { "c.pst" }, man.RemotePstFileList);
			Assert.Equal(new[] { "d.ost" }, man.RemoteOstFileList);
			Assert.True(Field<Panel>(repair, "panelScanPst").Visible);
			Assert.True(Field<Panel>(repair, "panelScanOst").Visible);
			// The link texts count both folders together: one .pst in each gives 2.
			Assert.Contains("2 .pst files", Field<RicherTextBox>(repair, "linkLabelScanPst").Text);
			Assert.Contains("2 .ost files", Field<RicherTextBox>(repair, "linkLabelScanOst").Text);
		}
	}

	// The scan buttons ask first while Outlook runs (a message box), so this calls what they call.
	[Fact]
	public void ScanPstAndScanOstRunTheToolsInTheLocalOutlookFolder()
	{
		using (FormMain form = Open())
		{
			RepairMan man = Field<RepairMan>(OpenRepair(form), "m_repairMan");
			man.RunScanPST();
			man.RunScanOST();
			// Both tools are expected to run with the local folder as their working directory; the
			// double space is the empty argument list.
			Until(() => Log.Contains("scanpst.exe  in " + m_local) && Log.Contains("scanost.exe  in " + m_local));
		}
	}

	// The button asks for confirmation first (a message box), so this calls what it calls.
	[Fact]
	public void ClearDataFilesDeletesTheAlvavikDataFolder()
	{
		using (FormMain form = Open())
		{
			// The call must report true and remove the whole data folder.
			Assert.True(Field<RepairMan>(OpenRepair(form), "m_repairMan").DeleteAlvavikDataFiles());
			Assert.False(Directory.Exists(m_alvavikData));
		}
	}

	[Fact]
	public void RepairButtonsAndLinksOpenTheirAddresses()
	{
		using (FormMain form = Open())
		{
			RepairUtility repair = OpenRepair(form);
			// Each button or link is expected to open its address through the logging opener.
			Click(repair, "buttonContactTechnicalSupport");
			Until(() => Log.Contains("http://www.updates.example/en/support/contact?from=uninstaller&version=1.0.0.0&"));
			Click(repair, "buttonDownloadLite");
			Until(() => Log.Contains("https://static.client.updates.example/static/lite/AlvavikSetup.exe"));
			// ClickLink aims at the "More info" text inside each label.
			ClickLink(Field<RicherTextBox>(repair, "linkLabelScanOst"), "More info");
			Until(() => Log.Contains("http://www.product-support.example/en/support/faq/91"));
			ClickLink(Field<RicherTextBox>(repair, "linkLabelClearAlvavikDataFiles"), "More info");
			Until(() => Log.Contains("http://www.product-support.example/en/support/faq/109"));
		}
	}

	[Fact]
	public void ContinueCancelAndDoneMoveBetweenTheScreens()
	{
		// Not disposed by the test: OK on the completion screen is expected to close and dispose
		// the window.
		FormMain form = Open();
		RepairUtility repair = OpenRepair(form);
		Click(repair, "buttonDone");
		Assert.True(form.ViewRepairUtilityComplete.Visible);
		Click(form.ViewRepairUtilityComplete, "buttonCancel");
		Assert.True(repair.Visible);
		// Cancel on the repair screen returns to main, and Repair can then be opened again.
		Click(repair, "buttonCancel");
		Assert.True(form.ViewMain.Visible);
		OpenRepair(form);
		Click(repair, "buttonDone");
		// OK on the completion screen closes the window, as the disposed check confirms.
		Click(form.ViewRepairUtilityComplete, "buttonOK");
		Assert.True(form.IsDisposed);
	}
}
