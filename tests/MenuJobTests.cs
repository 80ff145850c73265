/*
 * Runs the inspector's menu jobs and two of its dialogs against real registry keys, files and a
 * loopback HTTP server, then checks what each job changed and which message boxes it showed. Each
 * test seeds what it needs with Set or plain file writes and triggers the job through Click or
 * Answer, so every message box is answered with its first button. It then reads the outcome back
 * with Get. xUnit builds a fresh instance for each test and calls Dispose after it, so the cleanup
 * there runs once per test and keeps keys from leaking between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using InspectorX.Controller;
using InspectorX.View;
using Microsoft.Win32;
using Xunit;

// The plug-in manager, the proxy test and the registry repair menus of InspectorX, each run as a user
// runs it (menu item clicked, message boxes answered with their first button).
public class MenuJobTests : IDisposable
{
    /// <summary>
    /// Relative path ending in a backslash, so an add-in name can be appended directly; Dispose
    /// looks under it in both HKCU and HKLM.
    /// </summary>
    const string k_addins = @"Software\Microsoft\Office\Outlook\Addins\";
    /// <summary>
    /// Type library key whose version subkeys the fix-up test seeds and then checks; Dispose
    /// removes the whole tree from HKCR.
    /// </summary>
    const string k_typeLib = @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";
    const string k_extensions = @"SOFTWARE\MICROSOFT\Exchange\Client\Extensions";
    /// <summary>
    /// Service key whose Start value the stop-and-disable test writes and reads back.
    /// </summary>
    const string k_service = @"SYSTEM\CurrentControlSet\Services\AlvavikService";
    /// <summary>
    /// One form per test instance; Click finds its menu items by private field name, and Dispose
    /// disposes it first.
    /// </summary>
    readonly FormInspectorX m_form = new FormInspectorX();
    /// <summary>
    /// Taken from Report so that the test and the rename job agree on the folder that holds
    /// extend.dat.
    /// </summary>
    readonly string m_outlookData = new Report().GetOutlookDataPath();

    public void Dispose()
    {
        m_form.Dispose();
        // Both hives are cleaned because the install-dir and remove-all tests seed HKCU and HKLM
        // alike.
        foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
        {
            // With false, a missing tree is a no-op rather than an exception, so cleanup works
            // whatever state a test left behind.
            hive.DeleteSubKeyTree(@"Software\Alvavik", false);
            hive.DeleteSubKeyTree(@"Software\Wow6432Node\Alvavik", false);
            // A missing add-ins key gives an empty list; otherwise only subkeys whose names start
            // with menujobtest, in any letter case, are deleted, and other add-ins stay.
            using (RegistryKey addins = hive.OpenSubKey(k_addins, true))
                foreach (string name in addins == null ? new string[0] : addins.GetSubKeyNames().Where(n => n.ToLower().StartsWith("menujobtest")).ToArray())
                    addins.DeleteSubKeyTree(name);
        }
        Registry.ClassesRoot.DeleteSubKeyTree(k_typeLib, false);
        Registry.LocalMachine.DeleteSubKeyTree(k_service, false);
        using (RegistryKey extensions = Registry.LocalMachine.OpenSubKey(k_extensions, true))
            if (extensions != null)
            {
                // Only the two values the tests write are removed; the Extensions key itself and
                // its other values stay.
                extensions.DeleteValue("Outlook Setup Extension", false);
                extensions.DeleteValue("MenuJobTest", false);
            }
        // File.Delete does nothing for a file that doesn't exist, so these lines are harmless when
        // the rename test didn't run.
        File.Delete(Path.Combine(m_outlookData, "extend.dat"));
        File.Delete(Path.Combine(m_outlookData, "extend.dat.old"));
    }

    /// <summary>
    /// Reads a private instance field through reflection; if no field has that name, GetField
    /// returns null and the GetValue call throws.
    /// </summary>
    static object Field(object target, string name)
    {
        return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    // Runs the action and returns the texts of the message boxes it showed, each answered with its
    // first button (Yes, OK or Abort).
    static List<string> Answer(Action action)
    {
        var messages = new List<string>();
        // Tracks boxes already answered: the timer can tick again before a clicked box has closed,
        // and a second click would record its text twice.
        var answered = new HashSet<Form>();
        // A WinForms timer ticks through this thread's message loop, so it only fires while the
        // action pumps messages, as a modal message box does, and then checks every 20 ms.
        using (var timer = new System.Windows.Forms.Timer { Interval = 20 })
        {
            timer.Tick += delegate
            {
                // Boxes are recognised by their form type name and read through private fields,
                // which works where MessageBox is built on a Form, as under Mono; ToList copies
                // OpenForms before a click can change it.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    if (answered.Add(box))
                    {
                        // The text is read before the click because the click closes the box.
                        messages.Add((string)Field(box, "msgbox_text"));
                        ((Button[])Field(box, "buttons"))[0].PerformClick();
                    }
            };
            // The timer is disposed when the using block ends, which stops it, so it can't answer
            // boxes that appear after this call.
            timer.Start();
            action();
        }
        // Texts come back in the order the boxes were answered; an empty list means the action
        // showed none.
        return messages;
    }

    /// <summary>
    /// The menu item is found by the name of its private field on the form, and clicking it runs
    /// the job synchronously inside Answer.
    /// </summary>
    List<string> Click(string menuItem)
    {
        return Answer(((ToolStripMenuItem)Field(m_form, menuItem)).PerformClick);
    }

    /// <summary>
    /// The key path is created if needed; a null name creates only the key, which gives an add-in
    /// key with no values. An int is stored as a DWORD and a string as text, and the disable-all
    /// test depends on that difference.
    /// </summary>
    static void Set(RegistryKey hive, string path, string name, object value)
    {
        using (RegistryKey key = hive.CreateSubKey(path))
            if (name != null)
                key.SetValue(name, value);
    }

    /// <summary>
    /// Returns null both for a missing key and for a missing value; a DWORD comes back as a boxed
    /// int.
    /// </summary>
    static object Get(RegistryKey hive, string path, string name)
    {
        using (RegistryKey key = hive.OpenSubKey(path))
            return key == null ? null : key.GetValue(name);
    }

    [Fact]
    public void PluginManagerDisablesAndEnablesTheSelectedAddin()
    {
        // Seeded in HKCU, so the add-in is listed under the Current User heading of the manager.
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.Other", "LoadBehavior", 3);
        using (var manager = new FormPluginManager())
        {
            // The form is expected to fill its list without raising any message box.
            Assert.Empty(Answer(manager.Show));
            ListBox list = manager.Controls.OfType<ListBox>().Single();
            // The search starts at the Current User heading, so an add-in with the same name under
            // another hive isn't chosen. Items are tab-separated, with the lower-cased add-in name
            // between the first two tabs.
            int heading = list.Items.IndexOf("Current User");
            list.SelectedIndex = Enumerable.Range(heading, list.Items.Count - heading)
                .First(i => list.Items[i].ToString().ToLower().StartsWith("\tmenujobtest.other\t"));
            // Buttons are matched by their text, including the & mnemonic marker.
            Button disable = manager.Controls.OfType<Button>().Single(b => b.Text == "&Disable");
            Button enable = manager.Controls.OfType<Button>().Single(b => b.Text == "&Enable");

            Assert.Empty(Answer(disable.PerformClick));
            // Disable writes 2 back to the registry as a DWORD, read here as an int, and the
            // selected item's text is refreshed to show it.
            Assert.Equal(2, Get(Registry.CurrentUser, k_addins + "MenuJobTest.Other", "LoadBehavior"));
            Assert.Contains("Load Behavior: 2", list.SelectedItem.ToString());
            // Enable restores the startup value 3 on the same selected add-in.
            Assert.Empty(Answer(enable.PerformClick));
            Assert.Equal(3, Get(Registry.CurrentUser, k_addins + "MenuJobTest.Other", "LoadBehavior"));
        }
    }

    [Fact]
    public void ProxyTestShowsTheSystemProxyAndTheAnswerThroughIt()
    {
        // Port 0 lets the system pick a free port; it is read back from LocalEndpoint to build the
        // proxy address.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var requests = new List<string>();
        // Serves exactly two connections, one for each Test click, as an HTTP proxy would: it
        // records the request line, answers 502 when that line contains fail, and answers 200
        // otherwise.
        var server = new Thread(() =>
        {
            try
            {
                for (int i = 0; i < 2; i++)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        string requestLine = reader.ReadLine();
                        requests.Add(requestLine);
                        // Reads header lines up to the blank line that ends them, so the reply is
                        // only sent after the whole request has arrived.
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        // Content-Length 0 with Connection: close lets the client finish reading
                        // the reply without waiting for a body.
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 " + (requestLine.Contains("fail") ? "502 Bad Gateway" : "200 OK")
                            + "\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        stream.Write(reply, 0, reply.Length);
                    }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }) { IsBackground = true };
        // IsBackground keeps this thread from holding the process open if an expected connection
        // never arrives.
        server.Start();
        // The previous value is kept so that the finally block can restore it for the rest of the
        // run.
        string oldProxy = Environment.GetEnvironmentVariable("http_proxy");
        string proxy = string.Format("http://127.0.0.1:{0}/", ((IPEndPoint)listener.LocalEndpoint).Port);
        // The dialog is expected to report this value as the system proxy; Mono builds its default
        // proxy from http_proxy.
        Environment.SetEnvironmentVariable("http_proxy", proxy);
        try
        {
            using (var form = new FormProxySettings())
            {
                Assert.Empty(Answer(form.Show));
                // The address and result boxes are told apart by Multiline; Single throws unless
                // there is exactly one of each and exactly one button.
                TextBox address = form.Controls.OfType<TextBox>().Single(t => !t.Multiline);
                TextBox result = form.Controls.OfType<TextBox>().Single(t => t.Multiline);
                Button test = form.Controls.OfType<Button>().Single();

                // A host under .invalid can't be resolved, so a 200 answer can only have come
                // through the listener.
                address.Text = "http://proxytest.invalid/";
                Assert.Empty(Answer(test.PerformClick));
                Assert.Contains("Proxy: " + proxy, result.Text);
                Assert.Contains("Request succeeded: 200 OK", result.Text);

                address.Text = "http://proxytest.invalid/fail";
                Assert.Empty(Answer(test.PerformClick));
                Assert.Contains("Request failed: 502 Bad Gateway", result.Text);
                // A request sent to a proxy carries the absolute URL in its request line; index 1
                // is the second click's request.
                Assert.StartsWith("GET http://proxytest.invalid/fail ", requests[1]);
            }
        }
        finally
        {
            // Runs even when an assertion failed, so later tests don't inherit the proxy setting.
            Environment.SetEnvironmentVariable("http_proxy", oldProxy);
            // Stopping the listener makes a pending AcceptTcpClient throw, and the server thread
            // ends through its catch.
            listener.Stop();
        }
    }

    [Fact]
    public void RedemptionFixupKeepsOnlyTypeLibVersion46()
    {
        // Three versions under the type library key, each with a default win32 value; the fix-up
        // is expected to delete every version except 4.6.
        foreach (string version in new[] { "4.5", "4.6", "5.0" })
            Set(Registry.ClassesRoot, k_typeLib + @"\" + version + @"\0\win32", "", "redemption.dll");

        List<string> messages = Click("fixupRedemptionRegistryProblemToolStripMenuItem");

        using (RegistryKey typeLib = Registry.ClassesRoot.OpenSubKey(k_typeLib))
            Assert.Equal(new[] { "4.6" }, typeLib.GetSubKeyNames());
        // The kept version must still hold its default value.
        Assert.Equal("redemption.dll", Get(Registry.ClassesRoot, k_typeLib + @"\4.6\0\win32", ""));
        // Sorting the texts makes the check independent of the order in which the versions are
        // deleted.
        Assert.Equal(new[] { "Key 4.5 has been deleted!", "Key 5.0 has been deleted!" }, messages.OrderBy(m => m));
    }

    // Only add-ins loading at startup or on demand (3 or 9, DWORD or text) are set to 2; Alvavik's own
    // add-in, in any letter case, and add-ins without LoadBehavior are left alone.
    [Fact]
    public void DisableAllPluginsExceptAlvavikSetsOnlyLoadedOthersTo2()
    {
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.ALVAVIKMain", "LoadBehavior", 3);
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.Startup", "LoadBehavior", 3);
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.OnDemandLoaded", "LoadBehavior", 9);
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.Text", "LoadBehavior", "3");
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.OnDemand", "LoadBehavior", 8);
        // A null name creates an add-in key with no LoadBehavior value at all.
        Set(Registry.CurrentUser, k_addins + "MenuJobTest.NoValue", null, null);

        List<string> messages = Click("disableAllPluginsExceptAlvavikToolStripMenuItem");

        // The confirmation box comes first; answering it with Yes lets the job run and then
        // report.
        Assert.Equal(new[] { "Are you sure you want to disable all non-Alvavik plugins?", "Disabled Plugins!" }, messages);
        Assert.Equal(3, Get(Registry.CurrentUser, k_addins + "MenuJobTest.ALVAVIKMain", "LoadBehavior"));
        Assert.Equal(2, Get(Registry.CurrentUser, k_addins + "MenuJobTest.Startup", "LoadBehavior"));
        Assert.Equal(2, Get(Registry.CurrentUser, k_addins + "MenuJobTest.OnDemandLoaded", "LoadBehavior"));
        // The text "3" comes back as the int 2, so the job replaces the string with a DWORD.
        Assert.Equal(2, Get(Registry.CurrentUser, k_addins + "MenuJobTest.Text", "LoadBehavior"));
        // 8 is left unchanged, because only 3 and 9 count as loaded.
        Assert.Equal(8, Get(Registry.CurrentUser, k_addins + "MenuJobTest.OnDemand", "LoadBehavior"));
        Assert.Null(Get(Registry.CurrentUser, k_addins + "MenuJobTest.NoValue", "LoadBehavior"));
    }

    [Fact]
    public void RemoveOutlookSetupExtensionDeletesOnlyThatValue()
    {
        // A second value in the same key that must survive the job.
        Set(Registry.LocalMachine, k_extensions, "Outlook Setup Extension", "4.0;Outxxx.dll;7;000000000000000;0000000000;OutXXX");
        Set(Registry.LocalMachine, k_extensions, "MenuJobTest", "keep");

        Assert.Equal(new[] { "Registry key has been deleted" }, Click("removeOutlookSetupExtensionFromRegistryToolStripMenuItem"));
        Assert.Null(Get(Registry.LocalMachine, k_extensions, "Outlook Setup Extension"));
        Assert.Equal("keep", Get(Registry.LocalMachine, k_extensions, "MenuJobTest"));
        // A second click finds nothing to delete and reports that instead of failing.
        Assert.Equal(new[] { "Registry value has already been deleted!" }, Click("removeOutlookSetupExtensionFromRegistryToolStripMenuItem"));
    }

    [Fact]
    public void RenameExtendDatReplacesTheOlderBackup()
    {
        // The data folder may not exist on a test machine, so it is created first.
        Directory.CreateDirectory(m_outlookData);
        File.WriteAllText(Path.Combine(m_outlookData, "extend.dat"), "current");
        File.WriteAllText(Path.Combine(m_outlookData, "extend.dat.old"), "older");

        // The older backup is replaced: afterwards extend.dat.old holds the text of the former
        // extend.dat.
        Assert.Equal(new[] { "extend.dat has been renamed to extend.dat.old" }, Click("renameExtenddatToolStripMenuItem"));
        Assert.False(File.Exists(Path.Combine(m_outlookData, "extend.dat")));
        Assert.Equal("current", File.ReadAllText(Path.Combine(m_outlookData, "extend.dat.old")));
    }

    // Each menu works on its own hive only, in both the native and the Wow6432Node key.
    [Fact]
    public void RemoveInstallDirMenusDeleteTheValueFromTheirOwnHive()
    {
        // Both hives get the same values, so each menu can be checked for leaving the other hive
        // untouched.
        foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
        {
            Set(hive, @"Software\Alvavik", "InstallDir", @"C:\Alvavik");
            Set(hive, @"Software\Alvavik", "DataFiles", @"C:\Data");
            Set(hive, @"Software\Wow6432Node\Alvavik", "InstallDir", @"C:\Alvavik32");
        }

        // The HKCU menu is expected to show two message boxes.
        Assert.Equal(2, Click("removeHKCUSInstalToolStripMenuItem").Count);
        Assert.Null(Get(Registry.CurrentUser, @"Software\Alvavik", "InstallDir"));
        Assert.Null(Get(Registry.CurrentUser, @"Software\Wow6432Node\Alvavik", "InstallDir"));
        // DataFiles in the same key survives; only InstallDir is deleted.
        Assert.Equal(@"C:\Data", Get(Registry.CurrentUser, @"Software\Alvavik", "DataFiles"));
        Assert.Equal(@"C:\Alvavik", Get(Registry.LocalMachine, @"Software\Alvavik", "InstallDir"));

        Assert.Equal(2, Click("removeHKLMInstallDirToolStripMenuItem").Count);
        Assert.Null(Get(Registry.LocalMachine, @"Software\Alvavik", "InstallDir"));
        Assert.Null(Get(Registry.LocalMachine, @"Software\Wow6432Node\Alvavik", "InstallDir"));
    }

    [Fact]
    public void RemoveAllEntriesMenusDeleteTheAlvavikTreesOfTheirOwnHive()
    {
        foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
        {
            // A nested subkey with a value checks that whole trees are deleted, not just values.
            Set(hive, @"Software\Alvavik\Settings", "Width", 300);
            Set(hive, @"Software\Wow6432Node\Alvavik", "InstallDir", @"C:\Alvavik32");
        }

        Assert.Equal(new[] { "Alvavik Registry keys were removed." }, Click("removeAllHKCUEntriesToolStripMenuItem"));
        Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Alvavik"));
        Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Alvavik"));
        Assert.Equal(300, Get(Registry.LocalMachine, @"Software\Alvavik\Settings", "Width"));
        // Run again with nothing left, the job reports that it found no keys.
        Assert.Equal(new[] { "I couldn't find any Alvavik registry keys to remove." }, Click("removeAllHKCUEntriesToolStripMenuItem"));

        Assert.Equal(new[] { "Alvavik Registry keys were removed." }, Click("removeAllHKLMEntriesToolStripMenuItem"));
        Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\Alvavik"));
        Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Alvavik"));
    }

    // The service must be stopped before it is disabled: when stopping fails (no such service, or
    // no service manager as under Mono) the error is shown and Start is not written.
    [Fact]
    public void StopAndDisableServiceLeavesStartAloneWhenStoppingFails()
    {
        // Start 2 is written under the service key, and the test expects it to be unchanged after
        // the job.
        Set(Registry.LocalMachine, k_service, "Start", 2);

        List<string> messages = Click("stopAndDisableAlvavikServiceToolStripMenuItem");

        // Assert.Single fails unless exactly one box was shown, and that box's text must mention
        // an exception.
        Assert.Contains("Exception", Assert.Single(messages));
        Assert.Equal(2, Get(Registry.LocalMachine, k_service, "Start"));
    }
}
