/*
 * Drives FormInspectorX, FormFind, FormGenerateHash and FileSystem by invoking their non-public
 * handlers through reflection, without showing the main form. k_report is a small report holding
 * the headings the Go To menu looks for and one log file block. File dialogs are answered by a
 * timer that fills in the name box and clicks Open or Save. Each test gets a new form and temp
 * folder; Dispose frees the form and deletes the folder and HKCU\Software\Alvavik.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InspectorX.Model;
using InspectorX.View;
using Microsoft.Win32;
using Xunit;

public class InspectorXWindowTests : IDisposable
{
    const string k_report = "Inspector X report\nOutlook Add-ins found in Registry\n\tAddin\nOutlook Data Files\n\tOutlook.pst\n"
        + "Alvavik Log Files\n--------BEGIN FILE-- a.log\nSystem.Exception: boom\n---BEGIN FILE---\nlog body\n---END FILE---\n";
    readonly string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    readonly FormInspectorX m_form = new FormInspectorX();

    public void Dispose()
    {
        m_form.Dispose();
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
        Directory.Delete(m_dir, true);
    }

    static object Call(object target, string method, params object[] args)
    {
        // Only non-public instance methods are found; handlers are given a null sender and
        // EventArgs.Empty.
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    static T Field<T>(object target, string field)
    {
        // Only non-public instance fields are found, and the value is cast to T.
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    RichTextBox Report { get { return Field<RichTextBox>(m_form, "m_richTextBoxReport"); } }

    // Runs the handler and answers the file dialog it opens with the given path, as a user would.
    static void WithFileDialog(string path, Action handler)
    {
        // A Windows Forms timer ticks through the message loop, which the modal dialog keeps
        // running while the handler is blocked.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                var controls = All(dialog).ToList();
                // The dialog must appear in Application.OpenForms with its controls reachable; the
                // file name box is the drop-down combo and the button is matched by its Open or
                // Save text.
                var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                var ok = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                if (name != null && ok != null && dialog.Visible)
                {
                    // Stopping first means the timer answers only one dialog.
                    timer.Stop();
                    name.Text = path;
                    ok.PerformClick();
                }
            }
        };
        timer.Start();
        handler();
        // Reached once the handler returns, after the dialog has closed, or at once if no dialog
        // opened.
        timer.Dispose();
    }

    static System.Collections.Generic.IEnumerable<Control> All(Control parent)
    {
        // Depth first, each control before its own children.
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
                yield return grandChild;
        }
    }

    void Drop(string path)
    {
        var data = new DataObject(DataFormats.FileDrop, new[] { path });
        // The drop handler is called directly with a FileDrop object holding one path.
        Call(m_form, "FormInspectorX_DragDrop", m_form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
    }

    [Fact]
    public void SaveToZipThenOpenZipGivesTheSameReportAndGoToMenu()
    {
        string zip = Path.Combine(m_dir, "saved.zip");
        Report.Text = k_report;
        WithFileDialog(zip, () => Call(m_form, "buttonSaveReportOnlyZip_Click", null, EventArgs.Empty));
        // Cleared so the check below proves the zip reload filled the report.
        Report.Text = "";
        WithFileDialog(zip, () => Call(m_form, "openZipFileToolStripMenuItem_Click", null, EventArgs.Empty));
        Assert.Equal(k_report, Report.Text);
        // Items with empty text are left out, so separators are not compared.
        var goTo = Field<ToolStripMenuItem>(m_form, "goToToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).Where(t => t != "");
        Assert.Equal(new[] { "Start of Report", "Outlook Plugins", "Outlook Data Files", "Alvavik Logs", "1st Log", "End of Report" }, goTo);
    }

    [Fact]
    public void SaveWritesTheReportAsText()
    {
        string text = Path.Combine(m_dir, "saved.txt");
        Report.Text = k_report;
        WithFileDialog(text, () => Call(m_form, "buttonSave_Click", null, EventArgs.Empty));
        Assert.Equal(k_report, File.ReadAllText(text));
    }

    [Fact]
    public void DroppedTextAndGzipFilesLoadIntoTheReport()
    {
        string text = Path.Combine(m_dir, "report.txt"), gzip = Path.Combine(m_dir, "report.gz");
        File.WriteAllText(text, "first  \r\nsecond\r\n");
        using (var stream = new GZipStream(File.Create(gzip), CompressionMode.Compress))
            stream.Write(System.Text.Encoding.UTF8.GetBytes(k_report), 0, System.Text.Encoding.UTF8.GetByteCount(k_report));
        Drop(text);
        // "first  \r\nsecond\r\n" loads as "first", new line, "second", new line: trailing spaces
        // go and line ends become Environment.NewLine.
        Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, Report.Text);
        Drop(gzip);
        Assert.Equal(k_report, Report.Text);
    }

    [Fact]
    public void ZipFailureFallbackWritesAGzipBesideTheChosenPath()
    {
        Report.Text = k_report;
        // Given "report.txt.zip", the fallback writes "report.txt.gz", which the drop below reads
        // back.
        Call(m_form, "FallBackToOldGzippingOfReport", Path.Combine(m_dir, "report.txt.zip"));
        Drop(Path.Combine(m_dir, "report.txt.gz"));
        Assert.Equal(k_report, Report.Text);
    }

    [Fact]
    public void FindStepsThroughMatchesAndFindsLogStartEndAndException()
    {
        Report.Text = k_report;
        Field<TextBox>(m_form, "textBoxSearch").Text = "Outlook";
        Call(m_form, "buttonFind_Click", null, EventArgs.Empty);
        Assert.Equal(k_report.IndexOf("Outlook"), Report.SelectionStart);
        Call(m_form, "buttonFind_Click", null, EventArgs.Empty);
        // The second Find starts after the first match, so it moves from "Outlook Add-ins" to
        // "Outlook Data".
        Assert.Equal(k_report.IndexOf("Outlook Data"), Report.SelectionStart);
        Call(m_form, "findLogEndToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Equal("---END FILE---", Report.SelectedText);
        Call(m_form, "findLogStartToolStripMenuItem_Click", null, EventArgs.Empty);
        // "--------BEGIN FILE-- a.log" does not contain "---BEGIN FILE---", so the expected
        // position is the later marker line.
        Assert.Equal(k_report.IndexOf("---BEGIN FILE---"), Report.SelectionStart);
        Call(m_form, "buttonFindException_Click", null, EventArgs.Empty);
        // The first "Exception" is the one inside "System.Exception: boom".
        Assert.Equal(k_report.IndexOf("Exception"), Report.SelectionStart);

        var find = new FormFind();
        // FormFind searches whatever box SetTextBox gave it, here the main form's report.
        find.SetTextBox(Report);
        Field<TextBox>(find, "textBoxSearch").Text = "log body";
        Call(find, "buttonFind_Click", null, EventArgs.Empty);
        Assert.Equal("log body", Report.SelectedText);
    }

    [Fact]
    public void GoToMenuItemMovesTheCaretToItsSection()
    {
        Report.Text = k_report;
        // The menu is built from the current text before one of its items is clicked.
        Call(m_form, "SetupGoToMenu");
        Field<ToolStripMenuItem>(m_form, "goToToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Outlook Data Files").PerformClick();
        Assert.Equal(k_report.IndexOf("Outlook Data Files"), Report.SelectionStart);
    }

    [Fact]
    public void ContextMenuCopiesEverythingWhenNothingIsSelectedAndCutRemovesTheSelection()
    {
        Report.Text = k_report;
        // Nothing is selected, so Copy puts the whole report on the clipboard.
        Call(m_form, "toolStripMenuItemCopy_Click", null, EventArgs.Empty);
        Assert.Equal(k_report, Clipboard.GetText());
        // The selection covers the first line and its "\n", so cutting leaves the next heading
        // first.
        Report.Select(0, "Inspector X report\n".Length);
        Call(m_form, "cutToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.StartsWith("Outlook Add-ins", Report.Text);
        Call(m_form, "selectAllToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Equal(Report.Text, Report.SelectedText);
    }

    [Fact]
    public void GenerateHashHashesHexBytesAndStrings()
    {
        var hash = new FormGenerateHash();
        Field<TextBox>(hash, "textBoxInputNumber").Text = "0a1b2c";
        Call(hash, "buttonCalculate_Click", null, EventArgs.Empty);
        Assert.Equal("1646806646631463646", Field<TextBox>(hash, "textBoxResult").Text);
        Assert.Contains("entryID = 1646806646631463646", Field<TextBox>(hash, "textBoxNotes").Text);

        Field<RadioButton>(hash, "radioButtonHashString").Checked = true;
        Field<TextBox>(hash, "textBoxInputNumber").Text = "Hello";
        Call(hash, "buttonCalculate_Click", null, EventArgs.Empty);
        Assert.Equal("248799742181169775", Field<TextBox>(hash, "textBoxResult").Text);

        Field<TextBox>(hash, "textBoxInputNumber").Text = "abc";
        // Called through reflection, so the ApplicationException for "abc" arrives wrapped in
        // TargetInvocationException.
        var error = Assert.Throws<TargetInvocationException>(() => Call(hash, "HashHexValue"));
        Assert.IsType<ApplicationException>(error.InnerException);
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        Call(m_form, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.True(m_form.IsDisposed);
    }

    [Fact]
    public void FileSystemFindsDataFilesAndTheDumpInTheRegistryDataFolder()
    {
        // Before the registry value is set there is neither a dump path nor any data file.
        Assert.Null(new FileSystem(null).GetAlvavikMiniDumpPath());
        Assert.Empty(new FileSystem(null).GetAlvavikDataFiles());

        Directory.CreateDirectory(Path.Combine(m_dir, "user"));
        File.WriteAllText(Path.Combine(m_dir, "user", "ind.da"), "");
        File.WriteAllText(Path.Combine(m_dir, "user", "other.txt"), "");
        File.WriteAllText(Path.Combine(m_dir, "AlvavikMiniDump.dmp"), "dump");
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
            key.SetValue("DataFiles", m_dir);
        Assert.Equal(Path.Combine(m_dir, "AlvavikMiniDump.dmp"), new FileSystem(null).GetAlvavikMiniDumpPath());
        // Only the .da file under the data folder is returned; other.txt is left out, and the dump
        // is found at the folder's root.
        Assert.Equal(new[] { Path.Combine(m_dir, "user", "ind.da") }, new FileSystem(null).GetAlvavikDataFiles());
    }
}
