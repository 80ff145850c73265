using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using InspectorX.Model.OutlookStores;
using Microsoft.Win32;
using Xunit;

public class OutlookRepairTests : IDisposable
{
    const string k_profiles = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
    readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string m_oldDirectory = Environment.CurrentDirectory;

    public OutlookRepairTests()
    {
        // With no Outlook registered the tools are looked for in the common MAPI folder, which
        // under Mono is relative to the current folder.
        Directory.CreateDirectory(m_dir);
        Environment.CurrentDirectory = m_dir;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = m_oldDirectory;
        Registry.CurrentUser.DeleteSubKeyTree(k_profiles, false);
        Directory.Delete(m_dir, true);
    }

    // A profile as Outlook stores it: a list of store IDs, each pointing at a key that names the file.
    static void WriteStore(string profile, string id, string location, string locationValue, string fileValue, string file)
    {
        string key = k_profiles + @"\" + profile + @"\";
        using (RegistryKey store = Registry.CurrentUser.CreateSubKey(key + id))
        {
            store.SetValue("01023d00", Hex(location), RegistryValueKind.Binary);
            store.SetValue(locationValue, Hex(location), RegistryValueKind.Binary);
        }
        using (RegistryKey fileKey = Registry.CurrentUser.CreateSubKey(key + location))
            fileKey.SetValue(fileValue, Encoding.Unicode.GetBytes(file + "\0"), RegistryValueKind.Binary);
    }

    static byte[] Hex(string hex)
    {
        byte[] bytes = new byte[hex.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
            bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
        return bytes;
    }

    // A repair tool that records its arguments and exits with the given code.
    string WriteTool(string name, int exitCode)
    {
        string mapi = Path.Combine("system", "msmapi", Thread.CurrentThread.CurrentCulture.LCID.ToString());
        Directory.CreateDirectory(mapi);
        string ran = Path.Combine(m_dir, name + ".ran");
        File.WriteAllText(Path.Combine(mapi, name), "#!/bin/sh\necho \"$@\" > '" + ran + ".tmp' && mv '" + ran + ".tmp' '" + ran + "'\nexit " + exitCode + "\n");
        Process.Start("chmod", "+x " + Path.Combine(m_dir, mapi, name)).WaitForExit();
        return ran;
    }

    // Mono keeps registry key names in lower case, so the profile is named in lower case.
    [Fact]
    public void ProfilesListTheirPstAndOstStores()
    {
        string pstId = "11111111111111111111111111111111", ostId = "22222222222222222222222222222222";
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(k_profiles + @"\outlook\9207f3e0a3b11019908b08002b2a56c2"))
            key.SetValue("01023d0e", Hex(pstId + ostId), RegistryValueKind.Binary);
        WriteStore("outlook", pstId, "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA", "01023d00", "001f6700", @"C:\Mail\archive.pst");
        WriteStore("outlook", ostId, "BBBBBBBBBBBBBBBBBBBBBBBBBBBBBBBB", "01023d0d", "001f6610", @"C:\Mail\outlook.ost");

        OutlookDataFileRepair repair = new OutlookDataFileRepair();
        Assert.Equal(new[] { "outlook" }, repair.GetProfileNames());
        var stores = repair.GetStores("outlook");
        Assert.Equal(2, stores.Count);
        Assert.Equal(@"C:\Mail\archive.pst", stores[0].Filename);
        Assert.True(stores[0].IsPST && !stores[0].IsOST);
        Assert.Equal(@"C:\Mail\outlook.ost", stores[1].Filename);
        Assert.True(stores[1].IsOST && !stores[1].IsPST);
    }

    [Fact]
    public void ScanPstRunsTheToolOnTheFileAndReportsWhenThePassEndsWithErrorsLeft()
    {
        string ran = WriteTool("scanpst.exe", 3);
        OutlookDataFileRepair repair = new OutlookDataFileRepair();
        bool completed = false;
        repair.ScanCompletedEvent += delegate { completed = true; };

        StringBuilder log = new StringBuilder();
        Assert.True(repair.LaunchScanPstApplication("/mail/my archive.pst", log));
        // Watched from a window's message loop, as the repair window does: under Mono a WinForms
        // timer started on a thread with no message queue yet (xunit may run this test on a fresh
        // pool thread) never ticks. The window is closed after 10 s at the latest.
        using (Form form = new Form())
        using (new System.Threading.Timer(delegate { form.BeginInvoke(new Action(form.Close)); }, null, 10000, Timeout.Infinite))
        {
            form.Load += delegate { repair.RunScanPstChecks(); };
            repair.ScanCompletedEvent += delegate { form.Close(); };
            Application.Run(form);
        }

        Assert.True(completed);
        Assert.True(repair.NeedMoreFixes);
        Assert.Equal("/mail/my archive.pst", File.ReadAllText(ran).Trim());
        Assert.Contains("/mail/my archive.pst", log.ToString());
    }

    [Fact]
    public void ScanOstRunsTheOstTool()
    {
        string ran = WriteTool("scanost.exe", 0);
        new OutlookDataFileRepair().RunScanOst("/mail/outlook.ost");
        for (int i = 0; i < 100 && !File.Exists(ran); i++)
            Thread.Sleep(50);
        Assert.Equal("/mail/outlook.ost", File.ReadAllText(ran).Trim());
    }

    [Fact]
    public void ScanPstThatCannotStartIsReportedFalseWithTheReasonLogged()
    {
        StringBuilder log = new StringBuilder();
        Assert.False(new OutlookDataFileRepair().LaunchScanPstApplication("/mail/archive.pst", log));
        Assert.Contains("scanpst.exe", log.ToString());
    }
}
