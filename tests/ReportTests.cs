/*
 * Runs the inspector's report jobs against a temporary data folder and checks the text they
 * produce. The constructor points the DataFiles value under HKCU Software\Alvavik at a fresh
 * folder and writes three log entries through the logger. It then copies the log into old\, so the
 * jobs find a current log file and an older one. Run subscribes to a controller's progress and
 * finish events, starts the job, blocks until FinishReport and returns the report from ToString.
 * GoToMenu turns a report into the section names its navigation menu would offer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using InspectorX.Controller;
using InspectorX.Model;
using InspectorX.View;
using Microsoft.Win32;
using SelleTra;
using Xunit;

public class ReportTests : IDisposable
{
    /// <summary>
    /// A random name gives each test instance its own folder.
    /// </summary>
    readonly string m_dataDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public ReportTests()
    {
        // Creating old\ also creates the data folder that contains it.
        Directory.CreateDirectory(Path.Combine(m_dataDir, "old"));
        // Written before logging, so the logger puts Alvavik.log in this folder, which the copy
        // below depends on.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
            key.SetValue("DataFiles", m_dataDir);
        AlvavikLogger.Write(Level.DebugToLog, "Sync started");
        AlvavikLogger.WriteException(Level.Exception, "while syncing", new InvalidOperationException("boom"));
        AlvavikLogger.Write(Level.DebugToLog, "Sync done");
        // The copy gives the searches a second file with the same lines; the regex test's count of
        // 4 is two matches in each file.
        File.Copy(Path.Combine(m_dataDir, "Alvavik.log"), Path.Combine(m_dataDir, "old", "Alvavik.1.log"));
    }

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
        Directory.Delete(m_dataDir, true);
    }

    // Runs a job as the form does: subscribe to the events, start it, wait for FinishReport.
    static string Run(ControllerBase controller, Action start)
    {
        // A wait handle lets this thread block until FinishReport fires, whichever thread raises
        // it.
        var finished = new ManualResetEvent(false);
        var progress = new List<int>();
        controller.UpdateProgressIndicatorEvent += amount => progress.Add(amount);
        controller.FinishReport += () => finished.Set();
        start();
        // The 60 s limit makes a job that never finishes fail the test instead of hanging it.
        Assert.True(finished.WaitOne(60000), "FinishReport was not raised");
        // Every progress value must be a percentage from 0 to 100 inclusive.
        Assert.All(progress, amount => Assert.InRange(amount, 0, 100));
        return controller.ToString();
    }

    /// <summary>
    /// Only ToolStripMenuItem entries are kept, so separators don't appear in the returned names.
    /// </summary>
    static List<string> GoToMenu(string report)
    {
        var menu = new ToolStripMenuItem();
        var generator = new GoToMenuGenerator(new RichTextBox { Text = report });
        generator.FindReportSections();
        generator.AddMenuItems(menu.DropDownItems);
        var items = new List<string>();
        foreach (ToolStripItem item in menu.DropDownItems)
            if (item is ToolStripMenuItem)
                items.Add(item.Text);
        return items;
    }

    [Fact]
    public void RunReportWritesTheSectionsGoToLooksFor()
    {
        var report = new Report();
        // false leaves out the Redemption checks, which the full-report test turns on with true.
        string text = Run(report, () => report.GenerateReport(false));

        Assert.Equal(new[] { "Start of Report", "Outlook Plugins", "Program Compatibility", "Alvavik Program Files",
            "Alvavik Data Files", "Outlook Data Files", "Outlook Stores", "AlvavikMainConnectorShim",
            "Check for Other Redemptions", "User Settings", "Installed Software", "Alvavik Logs", "1st Log", "2nd Log",
            "End of Report" }, GoToMenu(text));
        Assert.Contains("DataFiles = " + m_dataDir, text);
        Assert.Contains("<Message>boom</Message>", text);
        // The log's contents must follow its BEGIN FILE marker line directly, starting with the
        // first entry the constructor wrote.
        Assert.Matches("---BEGIN FILE---[^\n]*Alvavik.log\r?\n[^\n]*Sync started", text);
        // Find Log Start / End search the text box for these.
        var box = new RichTextBox { Text = text };
        Assert.True(box.Find("---BEGIN FILE---", 0, RichTextBoxFinds.None) >= 0);
        Assert.True(box.Find("---END FILE---", 0, RichTextBoxFinds.None) >= 0);
    }

    [Fact]
    public void FullReportAddsTheRedemptionChecks()
    {
        var report = new Report();
        string text = Run(report, () => report.GenerateReport(true));

        Assert.Contains("Redemption", GoToMenu(text));
        Assert.Contains("Couldn't find registry key HKCR Redemption.RDOSession\\Clsid", text);
    }

    // The OUTLOOK stand-in in stubs/, found from this file's own place in the tree.
    static string OutlookStandIn([CallerFilePath] string testFile = null)
    {
        // CallerFilePath gives this source file's path at compile time, so the script is found
        // relative to the source tree rather than the build output.
        return Path.Combine(Path.GetDirectoryName(testFile), "..", "stubs", "OUTLOOK.sh");
    }

    [Fact]
    public void PerformanceReportDescribesTheRunningOutlook()
    {
        // Started through a second shell: Mono names a process it started itself after the program
        // it ran ("sh"), not after what that program exec'd. That shell waits to reap it, so no
        // dead OUTLOOK is left for other tests to see.
        Process starter = Process.Start(new ProcessStartInfo("sh", "-c \"sh '" + OutlookStandIn() + "' 60 >/dev/null & echo $!; wait\"") { UseShellExecute = false, RedirectStandardOutput = true });
        // The outer shell prints the background child's id ($!) and then waits, so the first line
        // of output is the id to look for.
        int outlookId = int.Parse(starter.StandardOutput.ReadLine());
        try
        {
            // Polls for up to 5 s (50 × 100 ms) until a process named OUTLOOK with that id is
            // visible.
            for (int i = 0; i < 50 && Array.Find(Process.GetProcessesByName("OUTLOOK"), p => p.Id == outlookId) == null; i++)
                Thread.Sleep(100);
            var report = new Report();
            string text = Run(report, () => report.GeneratePerformanceReport());

            Assert.Contains(string.Format("Process OUTLOOK (Id {0})", outlookId), text);
            Assert.Contains("Working set:", text);
        }
        finally
        {
            // Killing the child lets the outer shell's wait return, so WaitForExit doesn't block.
            Process.GetProcessById(outlookId).Kill();
            starter.WaitForExit();
        }
    }

    [Fact]
    public void LogSearchForTextFindsTheMatchingLinesOfEveryLogFile()
    {
        // Plain text, not a regex: "exception" is expected to match lines containing <Exception,
        // so the match ignores letter case.
        var search = new LogSearch("exception", false);
        string text = Run(search, () => search.GenerateReport());

        Assert.Matches(@"Alvavik\.log\(\d+\): .*<Exception", text);
        Assert.Matches(@"Alvavik\.1\.log\(\d+\): .*<Exception", text);
        Assert.DoesNotContain("Sync started", text);
    }

    [Fact]
    public void LogSearchForARegexReportsMatchesAndABadPatternAsAnError()
    {
        // The $ anchor must match at each line's end; "Sync started" and "Sync done" in each of
        // the two files give 4.
        var search = new LogSearch("sync (started|done)$", true);
        string text = Run(search, () => search.GenerateReport());
        Assert.Contains("4 matching lines found.", text);

        // An unclosed group makes Regex throw ArgumentException, and the report is expected to
        // show that exception instead of the job failing.
        search = new LogSearch("(unclosed", true);
        text = Run(search, () => search.GenerateReport());
        Assert.Contains("System.ArgumentException", text);
    }

    [Fact]
    public void RegistryCheckTakesAMissingValueAsCorrectOnlyWhenNothingIsExpected()
    {
        var report = new Report();
        var checks = new RegistryChecks(report);
        // An empty expected value counts a missing key as correct, while a non-empty one is
        // reported as not found rather than as wrong.
        checks.CheckRegistryStringValue("HKCU", @"Software\Alvavik\Missing", "Value", string.Empty, true);
        checks.CheckRegistryStringValue("HKCU", @"Software\Alvavik\Missing", "Other", "x", true);

        string text = report.ToString();
        Assert.Contains(@"Software\Alvavik\Missing Value has correct value", text);
        Assert.Contains(@"Couldn't find registry key HKCU Software\Alvavik\Missing Other", text);
        Assert.DoesNotContain("wrong value", text);
    }
}
