/*
 * Hosts the main diagnostic window: a rich text box holds the current report, and almost every
 * action either fills it, reads it, or acts on the machine directly. Report text arrives three
 * ways: a background-style generator (Report or LogSearch) pushes progress, text, errors and
 * completion through four event handlers; a saved .txt, .gz or .zip file is opened by dialog or
 * dropped on the window; or the report is run automatically when the form loads. Before a run or a
 * zip save, seven save, open and run controls are disabled; FinishReportDisplay or the zip save's
 * finally block turns them back on. Saving writes the text as UTF-8 to plain text, a zip holding
 * one fixed entry name, or a gzip fallback, and the readers look for that same entry name. The
 * remaining menu handlers edit registry keys and values, stop a service, rename a data file or
 * open helper dialogs, each catching its own exceptions and showing them in a message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using InspectorX.Controller;
using System.Text;
using System.Management;
using InspectorX.Model;
using System.Security;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

namespace InspectorX.View
{
    /// <summary>
    /// Main window class; every handler wraps its work in try/catch and reports failures with
    /// MessageBox instead of letting them reach the message loop, so a failed action leaves the
    /// window running.
    /// </summary>
    public class FormInspectorX : Form
    {
        /// <summary>
        /// Built once in the constructor and used only to locate the dump file that SaveToZipFile
        /// can add to the archive.
        /// </summary>
        private readonly FileSystem m_fileSystem;
        
        /// <summary>
        /// Lowercase extensions; drag and drop lowercases the dropped file's extension before
        /// comparing, while OpenZipFile compares the chosen name with EndsWith as typed.
        /// </summary>
        const string k_textExtension = ".txt";
        const string k_gzipExtension = ".gz";
        const string k_zipExtension = ".zip";
        /// <summary>
        /// Name of the report entry inside a saved zip; SaveToZipFile writes it and OpenZipFile and
        /// ReadZipFile search for exactly this name, so changing it here changes both sides
        /// together.
        /// </summary>
        const string k_defaultReportFile = "alvavikReport.txt";
        /// <summary>
        /// Entry name given to the dump file inside the zip, independent of the dump's name on
        /// disk.
        /// </summary>
        const string k_defaultMiniDumpFile = "AlvavikMiniDump.dmp";

        /// <summary>
        /// Filter index 1 selects the zip pattern, which is why the dialogs below set FilterIndex =
        /// 1 with k_defaultZipFile as the default name.
        /// </summary>
        const string k_fileDialogFilter = "zip files (*.zip)|*.zip|gzip files (*.gz)|*.gz|All files (*.*)|*.*";
        /// <summary>
        /// Extensions are appended, not substituted, giving "alvavikReport.txt.zip" and
        /// "alvavikReport.txt.gz".
        /// </summary>
        const string k_defaultZipFile = k_defaultReportFile + k_zipExtension;
        /// <summary>
        /// Default name offered by the gzip fallback's save dialog when no zip path is known.
        /// </summary>
        const string k_defaultGzipFile = k_defaultReportFile + k_gzipExtension;
        /// <summary>
        /// Marker text searched for by the Find Log Start menu item; the search is not case
        /// sensitive and not whole-word.
        /// </summary>
        const string kStartOfFileMessage = "---BEGIN FILE---";
        /// <summary>
        /// Marker text searched for by the Find Log End menu item, with the same search options as
        /// the start marker.
        /// </summary>
        const string kEndOfFileMessage = "---END FILE---";
        /// <summary>
        /// Index name handed to SqliteTest.UpdateSqliteStatistics by the Speed up Indexes handler.
        /// </summary>
        const string kIndexFileName = "ind.da";
        /// <summary>
        /// One Finder is shared by the Find button, the two marker searches and the exception
        /// search, all pointed at the same report box.
        /// </summary>
        private Finder m_finder = new Finder();
    
        /// <summary>
        /// Controls must exist before anything touches them, so InitializeComponent runs first; the
        /// report itself is not generated here but in the Load handler.
        /// </summary>
        public FormInspectorX()
        {
            InitializeComponent();
            m_fileSystem = new FileSystem(null);
        }

        /// <summary>
        /// Handler for the generators' error event; Control.Invoke runs the delegate on the
        /// window's thread and blocks the calling thread until the box is closed, so a generator
        /// waits for the user to acknowledge each error.
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    MessageBox.Show(message);
                }));
        }
    
        /// <summary>
        /// Handler for the generators' text event; each call replaces the whole text box contents
        /// rather than appending, so the generator must send the full report so far every time.
        /// </summary>
        private void UpdateReportDisplay(string reportText)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    m_richTextBoxReport.Text = reportText;
                }));
        }

        /// <summary>
        /// Starts a full report, with the extra checks when withRedemptionChecks is true. A fresh
        /// Report is created per run and this form's handlers are attached to it, so
        /// FinishReportDisplay undoes the control disabling done here. When
        /// Utilities.CheckToSeeIfOutlookIsRunning returns false the method returns before anything
        /// is changed.
        /// </summary>
        private void RunReport(bool withRedemptionChecks)
        {
            try
            {
                if (!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                // These seven controls are the same set that FinishReportDisplay and
                // SaveToZipFile's finally block re-enable; keeping the lists in step keeps the
                // window from being left with dead buttons.
                buttonSaveLogZip.Enabled = false;
                buttonSave.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveReportOnlyToZipFileToolStripMenuItem.Enabled = false;
                buttonOpenZip.Enabled = false;
                buttonRunReport.Enabled = false;
                openZipFileToolStripMenuItem.Enabled = false;
                
                Report report = new Report();
                // All four handlers are attached before GenerateReport is called so that no
                // progress, text, error or finish notification raised during the run is missed.
                report.ShowErrorMessageEvent += ShowErrorMessage;
                report.UpdateReportDisplayEvent += UpdateReportDisplay;
                report.UpdateProgressIndicatorEvent += UpdateProgressReport;
                report.FinishReport += FinishReportDisplay;
                
                // Placeholder text shown until the first UpdateReportDisplay call replaces it.
                m_richTextBoxReport.Text = "Checking machine, please wait...";
                // The bar is hidden again in FinishReportDisplay; its value comes from
                // UpdateProgressReport.
                progressBarReport.Visible = true;
                DisplayReportRunningMessage();
                report.GenerateReport(withRedemptionChecks);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Handler for the generators' progress event; the percentage is written straight to the
        /// bar, so callers must pass a value inside the bar's range (0 to 100 by default).
        /// </summary>
        private void UpdateProgressReport(int percentComplete)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    progressBarReport.Value = percentComplete;
                }));
        }

        /// <summary>
        /// Changes the window title for the duration of a run; FinishReportDisplay sets it back
        /// from GetAppName.
        /// </summary>
        private void DisplayReportRunningMessage()
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    this.Text = "Running.  Please Wait...";
                }));
        }

        /// <summary>
        /// Rebuilds the Go To menu from the current report text. The old items are cleared first so
        /// repeated calls after each run or file load do not pile up duplicate entries;
        /// GoToMenuGenerator scans the text box for section headings and adds one item per section
        /// it finds.
        /// </summary>
        private void SetupGoToMenu()
        {
            try
            {
                goToToolStripMenuItem.DropDownItems.Clear();
                GoToMenuGenerator Generator = new GoToMenuGenerator(m_richTextBoxReport);
                Generator.FindReportSections();
                Generator.AddMenuItems(goToToolStripMenuItem.DropDownItems);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Handler for the generators' finish event; marshalled through Invoke so it is correct
        /// whichever thread raises it. It hides the progress bar, re-enables the seven controls,
        /// restores the title, and builds the Go To menu from the final text, which is why that
        /// menu only reflects a report after completion.
        /// </summary>
        private void FinishReportDisplay()
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    progressBarReport.Visible = false;
                    buttonSaveLogZip.Enabled = true;
                    buttonSave.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    saveReportOnlyToZipFileToolStripMenuItem.Enabled = true;
                    buttonOpenZip.Enabled = true;
                    buttonRunReport.Enabled = true;
                    openZipFileToolStripMenuItem.Enabled = true;
                    this.Text = GetAppName();
                    SetupGoToMenu();
                }));
        }
    
        /// <summary>
        /// Run Report button; always runs the report without the extra checks, unlike the Special
        /// menu's full report item.
        /// </summary>
        private void buttonRunReport_Click(object sender, EventArgs e)
        {
            try
            {
                RunReport(false);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Returns true, after prompting the user, when there is nothing worth saving or copying;
        /// callers stop when it returns true. Whitespace-only text counts as empty: "  \r\n" trims
        /// to "" and gives true.
        /// </summary>
        private bool CheckForEmptyReport()
         {
            if (m_richTextBoxReport.Text.Trim().Length <= 0)
            {
                MessageBox.Show("Please generate a report before clicking on this button.  You can generate a report by clicking on the 'Run Report' button.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the whole report regardless of the current selection, then tells the user where
        /// to send it; the selection is left covering all text afterwards.
        /// </summary>
        private void CopyReport()
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                m_richTextBoxReport.SelectAll();
                m_richTextBoxReport.Copy();
                MessageBox.Show("Report has been copied to Clipboard!  Please paste it into an email and send to support@vendor.example");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }


        /// <summary>
        /// Copy button; goes through CopyReport so an empty report is refused with a prompt.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
          CopyReport();
        }

        /// <summary>
        /// Edit menu Copy (Ctrl+C) copies only the current selection and does no empty check,
        /// unlike the Copy button.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_richTextBoxReport.Copy();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_richTextBoxReport.SelectAll();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a modeless find window bound to the report box; because Show does not block,
            // several can be open at once.
            FormFind formFind = new FormFind();
            formFind.SetTextBox(m_richTextBoxReport);
            formFind.Show();
        }

        /// <summary>
        /// Writes the report as plain text to a file chosen in a dialog that starts on the desktop.
        /// The StreamWriter is flushed before the underlying stream is closed so buffered text is
        /// written out; the text goes out in StreamWriter's default UTF-8.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                String path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog1.InitialDirectory = path;
                saveFileDialog1.FileName = "inspectorXLog.txt";
                
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream stream;
                    if ((stream = saveFileDialog1.OpenFile()) != null)
                    {
                        StreamWriter Writer = new StreamWriter(stream);
                        Writer.Write(m_richTextBoxReport.Text);
                        Writer.Flush();
                        stream.Flush();
                        stream.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Save button and File &gt; Save share one implementation.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Puts the full report on the clipboard first, then opens the default mail handler with a
        /// message whose body asks the user to paste; without the copy step the paste instruction
        /// would paste whatever was there before.
        /// </summary>
        private void buttonSendEmailToAlvavik_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                m_richTextBoxReport.SelectAll();
                m_richTextBoxReport.Copy();

                // Starting a Process on a mailto URI relies on shell execution to hand it to the
                // registered mail program; disposing the Process object afterwards only releases
                // this side's handle.
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = "mailto:missing@vendor.example?subject=Diagnostic Report&body=Please paste report here by pressing Ctrl-V.";
                    process.Start();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Window title text, used at load and again whenever a run finishes to undo the running
        /// message.
        /// </summary>
        private string GetAppName()
        {
            return String.Format("Inspector X (version {0})", "2.03a");
        }
        
        /// <summary>
        /// On load the title is set, tab stops are placed at 50, 250, 450 and 650 pixels so
        /// tab-separated report columns line up, and a report run starts immediately without the
        /// extra checks.
        /// </summary>
        private void FormInspectorX_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = GetAppName();
                m_richTextBoxReport.SelectionTabs = new int[4] { 50, 250, 450, 650 };
                RunReport(false);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Second attempt at saving the report after a zip save failed: writes the text
        /// gzip-compressed as UTF-8. With a known path it writes there, switching a .zip name to
        /// .gz; with a null path it asks for a file, defaulting to k_defaultGzipFile on the
        /// desktop. A cancelled dialog leaves stream null and nothing is written.
        /// </summary>
        private void FallBackToOldGzippingOfReport(string savedFilePath)
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }

                if (savedFilePath != null && savedFilePath.EndsWith(k_zipExtension))
                {
                    // ChangeExtension swaps only the last extension. For example,
                    // "C:\Reports\alvavikReport.txt.zip" becomes
                    // "C:\Reports\alvavikReport.txt.gz", so the fallback writes a different file
                    // from the zip that failed.
                    savedFilePath = Path.ChangeExtension(savedFilePath, k_gzipExtension);
                }
                // FileMode.Create truncates an existing file or creates a new one, so a previous
                // file of the same name is overwritten.
                Stream stream = savedFilePath == null ? null : new FileStream(savedFilePath, FileMode.Create);
                if (stream == null)
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                    saveFileDialog1.Filter = k_fileDialogFilter;
                    saveFileDialog1.FilterIndex = 1;
                    saveFileDialog1.RestoreDirectory = true;
                    String path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    saveFileDialog1.InitialDirectory = path;
                    saveFileDialog1.FileName = k_defaultGzipFile;

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        stream = saveFileDialog1.OpenFile();
                    }
                }
                if (stream != null)
                {
                    // leaveOpen is true so closing the gzip wrapper flushes its remaining
                    // compressed data and trailer without closing the file; the file stream is
                    // then flushed and closed separately below.
                    GZipStream Gzipper = new GZipStream(stream, CompressionMode.Compress, true);
                    Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(m_richTextBoxReport.Text);
                    Gzipper.Write(bytes, 0, bytes.Length);
                    Gzipper.Flush();
                    Gzipper.Close();
                    stream.Flush();
                    stream.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        
        /// <summary>
        /// Saves the report, and optionally the dump file, into a zip chosen by the user.
        /// savedFilePath stays null until the file is actually opened, so on failure the fallback
        /// knows whether a path exists and whether a partial zip must be removed. The finally block
        /// re-enables controls even on the empty-report early return.
        /// </summary>
        private void SaveToZipFile(bool includeMiniDump)
        {
            string savedFilePath = null;
            
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                // Disabled for the whole save because DoEvents below lets the window process
                // clicks while the dump is being copied.
                buttonSaveLogZip.Enabled = false;
                buttonSave.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveReportOnlyToZipFileToolStripMenuItem.Enabled = false;
                buttonOpenZip.Enabled = false;
                buttonRunReport.Enabled = false;
                openZipFileToolStripMenuItem.Enabled = false;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Filter = k_fileDialogFilter;
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                String path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog1.InitialDirectory = path;
                saveFileDialog1.FileName = k_defaultZipFile;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream stream;
                    if ((stream = saveFileDialog1.OpenFile()) != null)
                    {
                        savedFilePath = saveFileDialog1.FileName;
                 
                        // IsStreamOwner = true makes closing or disposing the zip stream also
                        // close the underlying file stream, so that stream needs no separate
                        // close.
                        using (ZipOutputStream zipper = new ZipOutputStream(stream))
                        {
                            zipper.IsStreamOwner = true;
                            // SharpZipLib compression level on its 0 to 9 scale; 4 is a middle
                            // setting trading some size for speed.
                            zipper.SetLevel(4);
                            {
                                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(m_richTextBoxReport.Text);

                                // The report entry must carry k_defaultReportFile as its name,
                                // since the readers locate the report by that exact name and
                                // ignore other entries.
                                ZipEntry entry = new ZipEntry(k_defaultReportFile);
                                entry.DateTime = System.DateTime.Now;
                                // Entry size is declared up front from the UTF-8 byte count, not
                                // the character count, so non-ASCII text is measured correctly.
                                entry.Size = bytes.Length;
                                zipper.PutNextEntry(entry);
                                zipper.Write(bytes, 0, bytes.Length);
                                zipper.CloseEntry();
                            }

                            if (includeMiniDump)
                            {
                                // A null path means no dump was found and the zip then holds only
                                // the report.
                                string AlvavikMiniDumpPath = m_fileSystem.GetAlvavikMiniDumpPath();

                                if (AlvavikMiniDumpPath != null)
                                {
                                    FileInfo fi = new FileInfo(AlvavikMiniDumpPath);
                                    long fileLength = fi.Length;
                                    // An empty dump file is skipped entirely rather than added as
                                    // a zero-byte entry; this also keeps the percentage
                                    // calculation below from dividing by zero.
                                    if (fileLength > 0)
                                    {
                                        var entry = new ZipEntry(k_defaultMiniDumpFile);
                                        entry.DateTime = System.DateTime.Now;
                                        entry.Size = fileLength;
                                        zipper.PutNextEntry(entry);

                                        progressBarReport.Visible = true;
                                        // Running byte total used only for the progress
                                        // percentage.
                                        long amountRead = 0;
                                        using (FileStream fileStream = File.OpenRead(AlvavikMiniDumpPath))
                                        {
                                            byte[] bytes = new byte[4096];
                                            int count;
                                            do
                                            {
                                                // The loop runs until Read returns 0; that last pass
                                                // writes zero bytes and reports the final percentage
                                                // once more.
                                                count = fileStream.Read(bytes, 0, bytes.Length);
                                                amountRead += count;
                                                zipper.Write(bytes, 0, count);
                                                // Percentage is computed in long arithmetic before
                                                // the int cast. For a 10000-byte dump, after the
                                                // first 4096-byte read amountRead is 4096 and 100 *
                                                // 4096 / 10000 gives 40; after the second it is
                                                // 8192, giving 81.
                                                UpdateZipProgress((int)(100 * amountRead/ fileLength));
                                                // Pumps pending window messages so the bar repaints
                                                // and the window stays responsive during a long copy
                                                // on the UI thread.
                                                Application.DoEvents();
                                            }
                                            while (count > 0);
                                        }
                                        zipper.CloseEntry();
                                    }
                                }
                            }
                            // Closing the zip stream writes the archive's central directory;
                            // without it the file would not open as a zip.
                            zipper.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including one from the dialog or from reading the dump, falls back
                // to a gzip of the report alone; the dump is never included in the fallback.
                FallBackToOldGzippingOfReport(savedFilePath);
                // The fallback wrote its .gz under a changed extension, so this removes only the
                // partial .zip and leaves the fallback file in place; any other name holds the
                // fallback's gzip itself and stays.
                if (File.Exists(savedFilePath) && savedFilePath.EndsWith(k_zipExtension))
                {
                    File.Delete(savedFilePath);
                }
            }
            finally
            {
                // Runs on every exit path: success, cancel, early return for an empty report, and
                // after the fallback.
                progressBarReport.Visible = false;
                buttonSaveLogZip.Enabled = true;
                buttonSave.Enabled = true;
                saveToolStripMenuItem.Enabled = true;
                saveReportOnlyToZipFileToolStripMenuItem.Enabled = true;
                buttonOpenZip.Enabled = true;
                buttonRunReport.Enabled = true;
                openZipFileToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Progress setter used by the zip save; identical in effect to UpdateProgressReport and
        /// marshalled the same way.
        /// </summary>
        private void UpdateZipProgress(int percentComplete)
        {
            this.Invoke(new MethodInvoker(
                delegate()
                {
                    progressBarReport.Value = percentComplete;
                }));
        }

        /// <summary>
        /// Saves report plus dump; the zip button and zip menu item are wired to the report-only
        /// variant below.
        /// </summary>
        private void buttonSaveReportAndMiniDumpZip_Click(object sender, EventArgs e)
        {
            SaveToZipFile(true);
        }

        private void buttonSaveReportOnlyZip_Click(object sender, EventArgs e)
        {
            SaveToZipFile(false);
        }
    
        /// <summary>
        /// Every file load goes through here so the Go To menu is rebuilt for the new text; setting
        /// Text alone would leave the previous report's sections in the menu.
        /// </summary>
        private void SetReportText(string text)
        {
            m_richTextBoxReport.Text = text;
            SetupGoToMenu();
        }

        /// <summary>
        /// Opens a .gz or .zip chosen by the user and shows its report text. The format is chosen
        /// by the file name's ending, compared as typed; any other ending, or a zip without an
        /// entry named k_defaultReportFile, leaves inputStream null and the current text unchanged
        /// with no message.
        /// </summary>
        private void OpenZipFile()
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = k_fileDialogFilter;
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                String path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog1.InitialDirectory = path;
                openFileDialog1.FileName = k_defaultZipFile;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (Stream stream = openFileDialog1.OpenFile())
                    {
                        if (stream != null)
                        {
                            Stream inputStream = null;
                            ZipFile zipFile = null;
                            if (openFileDialog1.FileName.EndsWith(k_gzipExtension))
                            {
                                // leaveOpen is false, but the outer using still owns the file
                                // stream and closes it when the block ends.
                                inputStream = new GZipStream(stream, CompressionMode.Decompress, false);
                            }
                            else if (openFileDialog1.FileName.EndsWith(k_zipExtension))
                            {
                                zipFile = new ZipFile(stream);
                                // If more than one entry carries the report name, the last one
                                // found wins because each match overwrites inputStream.
                                foreach (ZipEntry entry in zipFile)
                                {
                                    if (entry.Name == k_defaultReportFile)
                                    {
                                        inputStream = zipFile.GetInputStream(entry);
                                    }
                                }
                            }
                            if (inputStream != null)
                            {
                                byte[] bytes = new byte[4096];
                                StringBuilder LogMessage = new StringBuilder();
                                int count;
                                // Decoded as UTF-8, the encoding used when the report is saved; one
                                // decoder for all chunks keeps a character that spans two chunks whole.
                                Decoder decoder = Encoding.UTF8.GetDecoder();
                                // GetMaxCharCount sizes the buffer for the worst case of a full
                                // 4096-byte chunk, so GetChars can never overflow it.
                                char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
                                while ((count = inputStream.Read(bytes, 0, bytes.Length)) > 0)
                                {
                                    LogMessage.Append(chars, 0, decoder.GetChars(bytes, 0, count, chars, 0));
                                }
                                SetReportText(LogMessage.ToString());
                            }
                            // The zip file is closed after the raw stream; both are done only
                            // after the text has been fully read.
                            stream.Flush();
                            stream.Close();
                            if (zipFile != null)
                            {
                                zipFile.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }   
        }

        /// <summary>
        /// Decompresses a gzip file from disk into a string and returns it without touching the
        /// window; the drop handler displays the result. Decoding uses one UTF-8 decoder across all
        /// 4096-byte chunks, as in OpenZipFile.
        /// </summary>
        private string ReadGZipFile(string filename)
        {
            StringBuilder LogMessage = new StringBuilder();

            using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                if (fileStream != null)
                {
                    GZipStream InputUnzipStream = new GZipStream(fileStream, CompressionMode.Decompress, false);
                    byte[] bytes = new byte[4096];
                    int count;
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
                    while ((count = InputUnzipStream.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        LogMessage.Append(chars, 0, decoder.GetChars(bytes, 0, count, chars, 0));
                    }
                    fileStream.Flush();
                    fileStream.Close();
                }
            }
            return LogMessage.ToString();
        }

        /// <summary>
        /// Reads the entry named k_defaultReportFile from a zip on disk, shows it through
        /// SetReportText and also returns it. With no matching entry the returned text is empty and
        /// the report box is cleared.
        /// </summary>
        private string ReadZipFile(string filename)
        {
            StringBuilder LogMessage = new StringBuilder();
            ZipFile zipFile = null;
            using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                if (fileStream != null)
                {
                    zipFile = new ZipFile(fileStream);
                    Stream inputStream = null;
                    // As in OpenZipFile, the last entry with the report name is the one read.
                    foreach (ZipEntry entry in zipFile)
                    {
                        if (entry.Name == k_defaultReportFile)
                        {
                            inputStream = zipFile.GetInputStream(entry);
                        }
                    }
                    if (inputStream != null)
                    {
                        byte[] bytes = new byte[4096];
                        int count;
                        Decoder decoder = Encoding.UTF8.GetDecoder();
                        char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
                        while ((count = inputStream.Read(bytes, 0, bytes.Length)) > 0)
                        {
                            LogMessage.Append(chars, 0, decoder.GetChars(bytes, 0, count, chars, 0));
                        }
                    }
                    SetReportText(LogMessage.ToString());
                    fileStream.Flush();
                    fileStream.Close();
                    if (zipFile != null)
                    {
                        zipFile.Close();
                    }
                }
            }
           
            return LogMessage.ToString();
        }
    
        /// <summary>
        /// Reads a text file line by line, trimming trailing whitespace from each line and
        /// re-joining with Environment.NewLine. So "a  \nb" becomes "a" and "b" each followed by a
        /// newline; every line, including the last, ends with a newline in the result. StreamReader
        /// picks the encoding from a byte-order mark and otherwise reads UTF-8.
        /// </summary>
        private string ReadTextFile(string filename)
        {
            TextReader reader = new StreamReader(filename);
            StringBuilder LogMessage = new StringBuilder();
            string line = null;
            while((line = reader.ReadLine()) != null)
            {
                LogMessage.AppendLine(line.TrimEnd());
            }
            reader.Close();
            return LogMessage.ToString();
        }
    
        /// <summary>
        /// Open Zip button and File &gt; Open Zip File share OpenZipFile; the extra try/catch here
        /// only repeats the one inside it.
        /// </summary>
        private void buttonOpenZip_Click(object sender, EventArgs e)
        {
            try
            {
                OpenZipFile();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void openZipFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenZipFile();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Runs the performance report only if at least one process with the given name exists,
        /// checked directly here rather than through the Utilities helper. It disables six controls
        /// (the open-zip menu item stays enabled) and attaches the same four handlers as RunReport
        /// before starting.
        /// </summary>
        private void performanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process[] outlookProcesses = Process.GetProcessesByName("OUTLOOK");

                if (outlookProcesses.Length <= 0)
                {
                    MessageBox.Show("Please start Outlook before running this report!");
                    return;
                }
                buttonSaveLogZip.Enabled = false;
                buttonSave.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveReportOnlyToZipFileToolStripMenuItem.Enabled = false;
                buttonOpenZip.Enabled = false;
                buttonRunReport.Enabled = false;

                Report report = new Report();
                report.ShowErrorMessageEvent += ShowErrorMessage;
                report.UpdateReportDisplayEvent += UpdateReportDisplay;
                report.FinishReport +=FinishReportDisplay;
                report.UpdateProgressIndicatorEvent += UpdateProgressReport;

                DisplayReportRunningMessage();
                // Progress is reported through UpdateProgressReport, but the bar is not made
                // visible here as it is in RunReport.
                report.GeneratePerformanceReport();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Keeps the Find button disabled while the search box is empty; the button is also the
        /// form's AcceptButton, so Enter triggers it.
        /// </summary>
        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            buttonFind.Enabled = (textBoxSearch.Text.Length > 0);
        }

        /// <summary>
        /// Reads the match-case and whole-word check boxes and the search text from the controls
        /// each time, so the current settings always apply.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            m_finder.DoFind(checkBoxMatchCase, checkBoxMatchWholeWordsOnly, textBoxSearch, m_richTextBoxReport);    
        }
   
        /// <summary>
        /// Right-click opens the copy/cut/select context menu at the click point, given in
        /// coordinates relative to the text box.
        /// </summary>
        private void m_richTextBoxReport_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if(e.Button == MouseButtons.Right)
                {
                    contextMenuStripCopy.Show(m_richTextBoxReport, e.X, e.Y);
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Copies the selection, or the whole report when nothing is selected, so the context Copy
        /// is never a no-op on a non-empty report.
        /// </summary>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if(m_richTextBoxReport.SelectedText.Length <= 0)
                {
                    m_richTextBoxReport.SelectAll();
                }
                m_richTextBoxReport.Copy();
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void toolStripMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                m_richTextBoxReport.SelectAll();
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Cut removes the selected text from the report box, so a later save or copy works on the
        /// edited text.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_richTextBoxReport.Cut();
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Jumps to the next start marker using the shared Finder with case-insensitive,
        /// partial-word matching.
        /// </summary>
        private void findLogStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_finder.DoFind(false, false, kStartOfFileMessage, m_richTextBoxReport); 
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Jumps to the next end marker with the same options as the start marker search.
        /// </summary>
        private void findLogEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_finder.DoFind(false, false, kEndOfFileMessage, m_richTextBoxReport); 
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Loads a dropped file into the report box. Only the first dropped file is used; its
        /// lowercased extension picks the reader, so "LOG.TXT" gives ".txt" and "report.txt.gz"
        /// gives ".gz". An empty file list or a read failure ends in the catch, and the wait cursor
        /// is reset in finally either way.
        /// </summary>
        private void FormInspectorX_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
                
                string firstFile = files[0];

                FileInfo fi = new FileInfo(firstFile);
                string ext = fi.Extension.ToLower();

                // Unsupported extensions are refused with a message before any reading, which also
                // makes the switch's default branch unreachable.
                if (!ext.Equals(k_textExtension) && !ext.Equals(k_gzipExtension) && !ext.Equals(k_zipExtension))
                {
                    MessageBox.Show(String.Format("I can't handle files like {0} -- I can only handle .txt, .gz, and .zip files -- Aborting", fi.Name));
                    return;
                }
             
                string log = "";
           
                switch(ext)
                {
                    case k_textExtension:
                        log = ReadTextFile(firstFile);
                        break;
                    case k_gzipExtension:
                        log = ReadGZipFile(firstFile);
                        break;
                    case k_zipExtension:
                        log = ReadZipFile(firstFile);
                        break;
                    default:
                        break;
                }
                // ReadZipFile has already set the text; setting it again here is harmless and
                // keeps the three cases uniform.
                SetReportText(log);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Accepts only file drops, and with the Copy effect so the source file is never moved;
        /// anything else shows the no-drop cursor. AllowDrop is turned on in InitializeComponent.
        /// </summary>
        private void FormInspectorX_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if(e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Closing the main form ends the application's message loop.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            { 
                Close();
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Under a fixed type-library key in HKEY_CLASSES_ROOT, deletes every version subkey whose
        /// name is not exactly "4.6", with one message per deleted key. For subkeys "4.5" and
        /// "4.6", only "4.5" and everything beneath it is removed. The key is opened writable,
        /// which needs rights to HKEY_CLASSES_ROOT.
        /// </summary>
        private void fixupRedemptionRegistryProblemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string regPath = @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";
                using (var rootKey = Registry.ClassesRoot)
                {
                    using (var redKey = rootKey.OpenSubKey(regPath, true))
                    {
                        var subKeys = redKey.GetSubKeyNames();
                        foreach (var subKey in subKeys)
                        {
                            // The comparison is exact and case-sensitive string equality, so a
                            // subkey like "4.60" is deleted too.
                            const string kVersionNoNeeded = @"4.6";
                            if (!subKey.Equals(kVersionNoNeeded))
                            {
                                redKey.DeleteSubKeyTree(subKey);
                                MessageBox.Show(String.Format("Key {0} has been deleted!", subKey));
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void pluginManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormPluginManager pluginManager = new FormPluginManager();
                pluginManager.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// For every add-in subkey under the hive's Addins path whose lowercased name lacks a fixed
        /// substring, changes LoadBehavior 3 or 9 to 2. Add-ins without the value, or with any
        /// other value, are left alone. A missing Addins key makes this a silent no-op for that
        /// hive.
        /// </summary>
        private void DisableNonAlvavikAddinsInRegistry(RegistryKey parentKey)
        {
            string kParentRegPath = @"Software\Microsoft\Office\Outlook\Addins";

            using (RegistryKey key = parentKey.OpenSubKey(kParentRegPath, true))
            {
                if(key == null)
                {
                    return;
                }
                foreach (var addinKeyName in key.GetSubKeyNames())
                {
                    // Lowercasing the key name makes the substring test case-insensitive.
                    if (!addinKeyName.ToLower().Contains("alvavik"))
                    {
                        using (var addinKey = key.OpenSubKey(addinKeyName, true))
                        {
                            var loadBehaviorValue = addinKey.GetValue("LoadBehavior");
                            if (loadBehaviorValue == null)
                            {
                                continue;
                            }
                            string loadBehaviour = loadBehaviorValue.ToString();

                            if (!String.IsNullOrEmpty(loadBehaviour))
                            {
                                // The stored value is compared through ToString, so a DWORD 3
                                // matches "3"; a string value "3" matches as well.
                                if (loadBehaviour.Equals("3") || loadBehaviour.Equals("9"))
                                {
                                    // An int argument makes SetValue store a DWORD, whatever type
                                    // the value had before.
                                    addinKey.SetValue("LoadBehavior", 2);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then changes the current-user hive before the machine hive. If
        /// the machine hive needs rights the user lacks, the SecurityException message appears but
        /// the current-user changes already made stay in place.
        /// </summary>
        private void disableAllPluginsExceptAlvavikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to disable all non-Alvavik plugins?", "Disable Plugins", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DisableNonAlvavikAddinsInRegistry(Registry.CurrentUser);
                    DisableNonAlvavikAddinsInRegistry(Registry.LocalMachine);
                    MessageBox.Show("Disabled Plugins!");
                }
            }
            catch (SecurityException)
            {
                MessageBox.Show("You do not currently have write access to the registry.  Try running InspectorX as an Administrator to perform this action.");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Jumps to the next occurrence of "Exception" with case-insensitive, partial-word
        /// matching.
        /// </summary>
        private void buttonFindException_Click(object sender, EventArgs e)
        {
            try
            {
                m_finder.DoFind(false, false, "Exception", m_richTextBoxReport);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Same run as the Run Report button but with the extra checks turned on.
        /// </summary>
        private void fullReportWithRedemptionChecksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RunReport(true);
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Deletes one named string value from an extensions key under HKEY_LOCAL_MACHINE. The
        /// native path is tried first and the Wow6432Node path only if the first is missing, so at
        /// most one of the two keys is examined. The key is closed in finally on every path,
        /// including the early returns.
        /// </summary>
        private void removeOutlookSetupExtensionFromRegistryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string registryPath = "SOFTWARE\\MICROSOFT\\Exchange\\Client\\Extensions";
                string registryPath32Bit = "SOFTWARE\\Wow6432Node\\MICROSOFT\\Exchange\\Client\\Extensions";
                string registryValue = "Outlook Setup Extension";

                RegistryKey oseKey = null;
                try
                {
                    oseKey = Registry.LocalMachine.OpenSubKey(registryPath, true);
                    if(oseKey == null)
                    {
                        oseKey = Registry.LocalMachine.OpenSubKey(registryPath32Bit, true);
                    }
                    if(oseKey == null)
                    {
                        MessageBox.Show("Registry Path isn't there!");
                        return;
                    }
                    // A missing value or a value that is not a string gives null here and is
                    // reported as already deleted.
                    string value = oseKey.GetValue(registryValue) as string;
                    if(String.IsNullOrEmpty(value))
                    {
                        MessageBox.Show("Registry value has already been deleted!");
                        return;
                    }
                    oseKey.DeleteValue(registryValue);
                    MessageBox.Show("Registry key has been deleted");
                }
                finally
                {
                    if(oseKey != null)
                    {
                        oseKey.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Renames extend.dat to extend.dat.old in the folder returned by
        /// Report.GetOutlookDataPath. An existing backup is deleted first because File.Move fails
        /// when the destination exists; after the rename, a second click reports the file as
        /// already gone. Nothing happens when Utilities.CheckToSeeIfOutlookIsRunning returns false.
        /// </summary>
        private void renameExtenddatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                Report report = new Report();
                
                string outlookDataPath = report.GetOutlookDataPath();

                string extendDatPath = Path.Combine(outlookDataPath, "extend.dat");
                string backupExtendDatPath = Path.Combine(outlookDataPath, "extend.dat.old");

                if (!File.Exists(extendDatPath))
                {
                    MessageBox.Show("Extend.dat has already been deleted!");
                    return;
                }
                if (File.Exists(backupExtendDatPath))
                {
                    File.Delete(backupExtendDatPath);
                }
                File.Move(extendDatPath, backupExtendDatPath);
                MessageBox.Show("extend.dat has been renamed to extend.dat.old");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Stops the named service and waits up to 10000 ms for it to reach Stopped, then writes 4
        /// to the service's Start value under HKEY_LOCAL_MACHINE. Any exception from Stop or
        /// WaitForStatus, such as a timeout, skips the registry write and is shown instead. A
        /// missing service key skips the write silently, yet the success message still appears.
        /// </summary>
        private void stopAndDisableAlvavikServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                const string serviceName = "AlvavikService";
                System.ServiceProcess.ServiceController controller = new System.ServiceProcess.ServiceController(serviceName);
                TimeSpan timeSpan = TimeSpan.FromMilliseconds(10000);
                controller.Stop();
                controller.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeSpan);
                const string kStartValue = "Start";
                string regPath = @"SYSTEM\CurrentControlSet\Services\" + serviceName;
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regPath, true))
                {
                    if (key != null)
                    {
                        key.SetValue(kStartValue, 4);
                    }
                }
                MessageBox.Show("Alvavik Service has been disabled and stopped.");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Deletes valueName from both the native and Wow6432Node copies of the fixed software key
        /// in the given hive, showing one message per deletion, so up to two messages. Only string
        /// values are deleted; SecurityException is handled here, other exceptions go to the
        /// caller.
        /// </summary>
        private void RemoveAlvavikKeyValue(RegistryKey hive, string valueName)
        {
            try
            {
                string registryPath = @"Software\Alvavik";
                string registryPath32Bit = @"Software\Wow6432Node\Alvavik";

                using (RegistryKey alvavikKey = hive.OpenSubKey(registryPath, true))
                {
                    if (alvavikKey != null)
                    {
                        var value = alvavikKey.GetValue(valueName) as string;
                        if (value != null)
                        {
                            alvavikKey.DeleteValue(valueName);
                            MessageBox.Show("Registry has been updated!");
                        }
                    }
                }
                using (RegistryKey alvavikKey = hive.OpenSubKey(registryPath32Bit, true))
                {
                    if (alvavikKey != null)
                    {
                        var value = alvavikKey.GetValue(valueName) as string;
                        if (value != null)
                        {
                            alvavikKey.DeleteValue(valueName);
                            MessageBox.Show("Registry has been updated!");
                        }
                    }
                }
            }
            catch (SecurityException)
            {
                MessageBox.Show("You do not currently have write access to the registry.  Try running InspectorX as an Administrator to perform this action.");
            }
        }

        /// <summary>
        /// Removes the InstallDir value from the machine hive, which usually needs administrator
        /// rights.
        /// </summary>
        private void removeHKLMInstallDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string kInstallDir = "InstallDir";
                RemoveAlvavikKeyValue(Registry.LocalMachine, kInstallDir);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Removes the InstallDir value from the current-user hive; the inner catch handles every
        /// exception, so the outer one does not see errors from this call.
        /// </summary>
        private void removeHKCUSInstalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    string kInstallDir = "InstallDir";
                    RemoveAlvavikKeyValue(Registry.CurrentUser, kInstallDir);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the manual repair dialog modally; the main window is blocked until it closes.
        /// </summary>
        private void repairOutlookDataFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormRepairOutlookDataFiles formRepair = new FormRepairOutlookDataFiles();
                
                formRepair.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Asks whether to back up, then clears the data files through AlvavikDataFiles. Yes means
        /// backup, No means no backup, and Cancel or closing the box aborts before anything is
        /// deleted. The return value of DeleteAlvavikDataFiles chooses between the success and
        /// failure messages.
        /// </summary>
        private void clearAlvavikDataFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                
                if(!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                DialogResult result = MessageBox.Show("Would you also like to create a backup before clearing the Alvavik data files?", "Create Backup?", MessageBoxButtons.YesNoCancel);
                bool createBackup = false;
                switch(result)
                {
                    case DialogResult.Yes:
                        createBackup = true;
                        break;
                    case DialogResult.No:
                        createBackup = false;
                        break;

                    default:
                        return;
                }

                AlvavikDataFiles dataFiles = new AlvavikDataFiles();
                if(dataFiles.DeleteAlvavikDataFiles(createBackup))
                {
                    MessageBox.Show("Alvavik data files have been cleared.  Please start Outlook so that Alvavik can re-index your data.");
                }
                else
                {
                    MessageBox.Show("I was unable to clear Alvavik data files.  Try closing some applications or rebooting your machine, and then try again to clear Alvavik data files.");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the automatic repair dialog modally.
        /// </summary>
        private void automaticallyRepairOutlookDataFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormRepairAutomatically formRepair = new FormRepairAutomatically();
                
                formRepair.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the subtree existed and was deleted. Existence is tested by
        /// opening the key, which is disposed before DeleteSubKeyTree so no handle of ours is open
        /// during deletion. Errors are shown here and return false, so callers treat failure and
        /// absence alike.
        /// </summary>
        private bool DeleteRegistryTreeIfItExists(RegistryKey hive, string path)
        {
            try
            {
                bool found = false;
                using (RegistryKey key = hive.OpenSubKey(path, true))
                {
                    if ( key != null)
                    {
                        found = true;
                    }
                }
                if (found)
                {
                    hive.DeleteSubKeyTree(path);
                    return true;
                }
                return false;
            }
            catch (SecurityException)
            {
                MessageBox.Show("There was a security exception -- please try running InspectorX as an administrator");
                return false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
                return false;
            }
        }

        /// <summary>
        /// Tries the Wow6432Node path first and then the native path, always attempting both, and
        /// shows one summary message: removed if either deletion succeeded, not found otherwise.
        /// </summary>
        private void RemoveAlvavikRegistryTree(RegistryKey hive)
        {
            try
            {
                bool foundAlvavik = false;
                string registryPath32Bit = @"Software\Wow6432Node\Alvavik";
                if (DeleteRegistryTreeIfItExists(hive, registryPath32Bit))
                {
                    foundAlvavik=true;
                }
                string registryPath = @"Software\Alvavik";
                if ( DeleteRegistryTreeIfItExists(hive, registryPath))
                {
                    foundAlvavik=true;
                }
                if(foundAlvavik)
                {
                    MessageBox.Show("Alvavik Registry keys were removed.");
                }
                else
                {
                    MessageBox.Show("I couldn't find any Alvavik registry keys to remove.");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Removes the whole software tree from the current-user hive.
        /// </summary>
        private void removeAllHKCUEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveAlvavikRegistryTree(Registry.CurrentUser);
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Removes the whole software tree from the machine hive; without write rights
        /// DeleteRegistryTreeIfItExists shows the security message.
        /// </summary>
        private void removeAllHKLMEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveAlvavikRegistryTree(Registry.LocalMachine);
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the hash generation dialog modally.
        /// </summary>
        private void generateHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormGenerateHash formGenerateHash = new FormGenerateHash();
                formGenerateHash.ShowDialog();
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Shows the search dialog and, only when it returns OK, reads its search text and regex
        /// flag to start a log search.
        /// </summary>
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormSearchLocalLogFiles form = new FormSearchLocalLogFiles();
                
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RunLogSearch(form.SearchText, form.DoRegexSearch);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Mirrors RunReport but with LogSearch as the generator: same seven controls disabled,
        /// same four handlers attached, same placeholder text and progress bar, and
        /// FinishReportDisplay restores everything when the search finishes.
        /// </summary>
        private void RunLogSearch(string searchText, bool isRegex)
        {
            try
            {
                if(!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                buttonSaveLogZip.Enabled = false;
                buttonSave.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveReportOnlyToZipFileToolStripMenuItem.Enabled = false;
                buttonOpenZip.Enabled = false;
                buttonRunReport.Enabled = false;
                openZipFileToolStripMenuItem.Enabled = false;
                LogSearch logSearch = new LogSearch(searchText, isRegex);
                
                logSearch.ShowErrorMessageEvent += ShowErrorMessage;
                logSearch.UpdateReportDisplayEvent += UpdateReportDisplay;
                logSearch.UpdateProgressIndicatorEvent += UpdateProgressReport;
                logSearch.FinishReport += FinishReportDisplay;
                
                m_richTextBoxReport.Text = "Checking log files, please wait...";
                progressBarReport.Visible = true;
                DisplayReportRunningMessage();
                logSearch.GenerateReport();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
    
        /// <summary>
        /// Runs a plain-text (non-regex) log search for "exception"; how case is matched is up to
        /// LogSearch.
        /// </summary>
        private void searchLocalLogFilesForExceptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RunLogSearch("exception", false);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Removes the stored size settings through SqliteTest, but only when
        /// Utilities.CheckToSeeIfOutlookIsRunning returns true; the confirmation appears only if no
        /// exception was thrown.
        /// </summary>
        private void resetAlvavikWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                SqliteTest sqliteTest = new SqliteTest(null);
                sqliteTest.RemoveAlvavikSizeSettings();
                MessageBox.Show("Alvavik size has been reset!");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the performance test dialog modally.
        /// </summary>
        private void testPerformanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormAlvavikPerformanceTester formTest = new FormAlvavikPerformanceTester();
                formTest.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        
        /// <summary>
        /// Refreshes the statistics for kIndexFileName and reports how many rows
        /// UpdateSqliteStatistics said it updated, using the same guard as the other data actions.
        /// </summary>
        private void speedUpIndexesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Utilities.CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                SqliteTest sqliteTest = new SqliteTest(null);
                // kIndexFileName is passed exactly as written and shown back in the message.
                int rowsUpdated = sqliteTest.UpdateSqliteStatistics(kIndexFileName);
                MessageBox.Show(String.Format("Alvavik indexes ({0}) have been updated ({1} rows).  Please test to see if Alvavik runs faster", kIndexFileName, rowsUpdated));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the proxy settings dialog modally.
        /// </summary>
        private void testProxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormProxySettings formProxySettings = new FormProxySettings();
                formProxySettings.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Container that owns the context menu created in InitializeComponent; Dispose releases it
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal: owned components are released only on an explicit dispose, then
        /// the base class releases the controls and the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and lays out every control, the menus and the context menu, and wires their
        /// events to the handlers above. Both the zip button and the zip menu item are wired to the
        /// report-only save, the Find button is the form's AcceptButton, AllowDrop is turned on for
        /// drag and drop, and Load is hooked so the first report runs when the window opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInspectorX));
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonRunReport = new System.Windows.Forms.Button();
            this.m_richTextBoxReport = new System.Windows.Forms.RichTextBox();
            this.buttonSaveLogZip = new System.Windows.Forms.Button();
            this.buttonOpenZip = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openZipFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveReportOnlyToZipFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.findLogStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findLogEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllPluginsExceptAlvavikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repairOutlookDataFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAlvavikDataFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAlvavikWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uninstallActionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllHKCUEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllHKLMEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.removeHKLMInstallDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeHKCUSInstalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.stopAndDisableAlvavikServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alvavikDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedUpIndexesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.testPerformanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testProxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchLocalLogFilesForExceptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.fullReportWithRedemptionChecksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.performanceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.fixupRedemptionRegistryProblemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameExtenddatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.generateHashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxMatchWholeWordsOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxMatchCase = new System.Windows.Forms.CheckBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.labelSearchFor = new System.Windows.Forms.Label();
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.buttonFindException = new System.Windows.Forms.Button();
            this.contextMenuStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarReport = new System.Windows.Forms.ProgressBar();
            this.menuStripMain.SuspendLayout();
            this.groupBoxFind.SuspendLayout();
            this.contextMenuStripCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(16, 33);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "&Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopy.Location = new System.Drawing.Point(509, 32);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "&Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonRunReport
            // 
            this.buttonRunReport.Location = new System.Drawing.Point(97, 33);
            this.buttonRunReport.Name = "buttonRunReport";
            this.buttonRunReport.Size = new System.Drawing.Size(104, 23);
            this.buttonRunReport.TabIndex = 2;
            this.buttonRunReport.Text = "&Run Report";
            this.buttonRunReport.UseVisualStyleBackColor = true;
            this.buttonRunReport.Click += new System.EventHandler(this.buttonRunReport_Click);
            // 
            // m_richTextBoxReport
            // 
            this.m_richTextBoxReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_richTextBoxReport.Location = new System.Drawing.Point(16, 143);
            this.m_richTextBoxReport.Name = "m_richTextBoxReport";
            this.m_richTextBoxReport.Size = new System.Drawing.Size(739, 243);
            this.m_richTextBoxReport.TabIndex = 7;
            this.m_richTextBoxReport.Text = "";
            this.m_richTextBoxReport.WordWrap = false;
            this.m_richTextBoxReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_richTextBoxReport_MouseDown);
            // 
            // buttonSaveLogZip
            // 
            this.buttonSaveLogZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveLogZip.Location = new System.Drawing.Point(590, 33);
            this.buttonSaveLogZip.Name = "buttonSaveLogZip";
            this.buttonSaveLogZip.Size = new System.Drawing.Size(135, 23);
            this.buttonSaveLogZip.TabIndex = 5;
            this.buttonSaveLogZip.Text = "Save report to Zip File...";
            this.buttonSaveLogZip.UseVisualStyleBackColor = true;
            this.buttonSaveLogZip.Click += new System.EventHandler(this.buttonSaveReportOnlyZip_Click);
            // 
            // buttonOpenZip
            // 
            this.buttonOpenZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpenZip.Location = new System.Drawing.Point(937, 33);
            this.buttonOpenZip.Name = "buttonOpenZip";
            this.buttonOpenZip.Size = new System.Drawing.Size(117, 23);
            this.buttonOpenZip.TabIndex = 6;
            this.buttonOpenZip.Text = "Open Zip File...";
            this.buttonOpenZip.UseVisualStyleBackColor = true;
            this.buttonOpenZip.Click += new System.EventHandler(this.buttonOpenZip_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.pluginsToolStripMenuItem,
            this.specialToolStripMenuItem,
            this.goToToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(771, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openZipFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveToolStripMenuItem,
            this.saveReportOnlyToZipFileToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openZipFileToolStripMenuItem
            // 
            this.openZipFileToolStripMenuItem.Name = "openZipFileToolStripMenuItem";
            this.openZipFileToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.openZipFileToolStripMenuItem.Text = "&Open Zip File...";
            this.openZipFileToolStripMenuItem.Click += new System.EventHandler(this.openZipFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.saveToolStripMenuItem.Text = "&Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveReportOnlyToZipFileToolStripMenuItem
            // 
            this.saveReportOnlyToZipFileToolStripMenuItem.Name = "saveReportOnlyToZipFileToolStripMenuItem";
            this.saveReportOnlyToZipFileToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.saveReportOnlyToZipFileToolStripMenuItem.Text = "Save report to &Zip File...";
            this.saveReportOnlyToZipFileToolStripMenuItem.Click += new System.EventHandler(this.buttonSaveReportOnlyZip_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.findToolStripMenuItem,
            this.toolStripMenuItem3,
            this.findLogStartToolStripMenuItem,
            this.findLogEndToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(184, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findToolStripMenuItem.Text = "&Find...";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 6);
            // 
            // findLogStartToolStripMenuItem
            // 
            this.findLogStartToolStripMenuItem.Name = "findLogStartToolStripMenuItem";
            this.findLogStartToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.findLogStartToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findLogStartToolStripMenuItem.Text = "Find Log Start";
            this.findLogStartToolStripMenuItem.Click += new System.EventHandler(this.findLogStartToolStripMenuItem_Click);
            // 
            // findLogEndToolStripMenuItem
            // 
            this.findLogEndToolStripMenuItem.Name = "findLogEndToolStripMenuItem";
            this.findLogEndToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.findLogEndToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findLogEndToolStripMenuItem.Text = "Find Log End";
            this.findLogEndToolStripMenuItem.Click += new System.EventHandler(this.findLogEndToolStripMenuItem_Click);
            // 
            // pluginsToolStripMenuItem
            // 
            this.pluginsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pluginManagerToolStripMenuItem,
            this.disableAllPluginsExceptAlvavikToolStripMenuItem});
            this.pluginsToolStripMenuItem.Name = "pluginsToolStripMenuItem";
            this.pluginsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.pluginsToolStripMenuItem.Text = "&Plugins";
            // 
            // pluginManagerToolStripMenuItem
            // 
            this.pluginManagerToolStripMenuItem.Name = "pluginManagerToolStripMenuItem";
            this.pluginManagerToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.pluginManagerToolStripMenuItem.Text = "Plugin &Manager";
            this.pluginManagerToolStripMenuItem.Click += new System.EventHandler(this.pluginManagerToolStripMenuItem_Click);
            // 
            // disableAllPluginsExceptAlvavikToolStripMenuItem
            // 
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Name = "disableAllPluginsExceptAlvavikToolStripMenuItem";
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Text = "&Disable All Plugins except Alvavik";
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Click += new System.EventHandler(this.disableAllPluginsExceptAlvavikToolStripMenuItem_Click);
            // 
            // specialToolStripMenuItem
            // 
            this.specialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem,
            this.repairOutlookDataFilesToolStripMenuItem,
            this.clearAlvavikDataFilesToolStripMenuItem,
            this.resetAlvavikWidthToolStripMenuItem,
            this.uninstallActionsToolStripMenuItem,
            this.alvavikDataToolStripMenuItem,
            this.proxyToolStripMenuItem,
            this.toolStripMenuItem10,
            this.searchToolStripMenuItem,
            this.searchLocalLogFilesForExceptionsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.fullReportWithRedemptionChecksToolStripMenuItem,
            this.performanceReportToolStripMenuItem,
            this.toolStripMenuItem5,
            this.fixupRedemptionRegistryProblemToolStripMenuItem,
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem,
            this.renameExtenddatToolStripMenuItem,
            this.toolStripMenuItem9,
            this.generateHashToolStripMenuItem});
            this.specialToolStripMenuItem.Name = "specialToolStripMenuItem";
            this.specialToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.specialToolStripMenuItem.Text = "&Special";
            // 
            // automaticallyRepairOutlookDataFilesToolStripMenuItem
            // 
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem.Name = "automaticallyRepairOutlookDataFilesToolStripMenuItem";
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem.Text = "&Automatically Repair All Outlook Data Files!";
            this.automaticallyRepairOutlookDataFilesToolStripMenuItem.Click += new System.EventHandler(this.automaticallyRepairOutlookDataFilesToolStripMenuItem_Click);
            // 
            // repairOutlookDataFilesToolStripMenuItem
            // 
            this.repairOutlookDataFilesToolStripMenuItem.Name = "repairOutlookDataFilesToolStripMenuItem";
            this.repairOutlookDataFilesToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.repairOutlookDataFilesToolStripMenuItem.Text = "&Repair Outlook Data Files (Manual)...";
            this.repairOutlookDataFilesToolStripMenuItem.Click += new System.EventHandler(this.repairOutlookDataFilesToolStripMenuItem_Click);
            // 
            // clearAlvavikDataFilesToolStripMenuItem
            // 
            this.clearAlvavikDataFilesToolStripMenuItem.Name = "clearAlvavikDataFilesToolStripMenuItem";
            this.clearAlvavikDataFilesToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.clearAlvavikDataFilesToolStripMenuItem.Text = "&Clear Alvavik Data Files...";
            this.clearAlvavikDataFilesToolStripMenuItem.Click += new System.EventHandler(this.clearAlvavikDataFilesToolStripMenuItem_Click);
            // 
            // resetAlvavikWidthToolStripMenuItem
            // 
            this.resetAlvavikWidthToolStripMenuItem.Name = "resetAlvavikWidthToolStripMenuItem";
            this.resetAlvavikWidthToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.resetAlvavikWidthToolStripMenuItem.Text = "Reset Alvavik Width";
            this.resetAlvavikWidthToolStripMenuItem.Click += new System.EventHandler(this.resetAlvavikWidthToolStripMenuItem_Click);
            // 
            // uninstallActionsToolStripMenuItem
            // 
            this.uninstallActionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeAllHKCUEntriesToolStripMenuItem,
            this.removeAllHKLMEntriesToolStripMenuItem,
            this.toolStripMenuItem8,
            this.removeHKLMInstallDirToolStripMenuItem,
            this.removeHKCUSInstalToolStripMenuItem,
            this.toolStripMenuItem6,
            this.stopAndDisableAlvavikServiceToolStripMenuItem});
            this.uninstallActionsToolStripMenuItem.Name = "uninstallActionsToolStripMenuItem";
            this.uninstallActionsToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.uninstallActionsToolStripMenuItem.Text = "&Uninstall Actions";
            // 
            // removeAllHKCUEntriesToolStripMenuItem
            // 
            this.removeAllHKCUEntriesToolStripMenuItem.Name = "removeAllHKCUEntriesToolStripMenuItem";
            this.removeAllHKCUEntriesToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.removeAllHKCUEntriesToolStripMenuItem.Text = "Remove All HKCU Entries";
            this.removeAllHKCUEntriesToolStripMenuItem.Click += new System.EventHandler(this.removeAllHKCUEntriesToolStripMenuItem_Click);
            // 
            // removeAllHKLMEntriesToolStripMenuItem
            // 
            this.removeAllHKLMEntriesToolStripMenuItem.Name = "removeAllHKLMEntriesToolStripMenuItem";
            this.removeAllHKLMEntriesToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.removeAllHKLMEntriesToolStripMenuItem.Text = "Remove All HKLM Entries";
            this.removeAllHKLMEntriesToolStripMenuItem.Click += new System.EventHandler(this.removeAllHKLMEntriesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(233, 6);
            // 
            // removeHKLMInstallDirToolStripMenuItem
            // 
            this.removeHKLMInstallDirToolStripMenuItem.Name = "removeHKLMInstallDirToolStripMenuItem";
            this.removeHKLMInstallDirToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.removeHKLMInstallDirToolStripMenuItem.Text = "Remove HKLM InstallDir";
            this.removeHKLMInstallDirToolStripMenuItem.Click += new System.EventHandler(this.removeHKLMInstallDirToolStripMenuItem_Click);
            // 
            // removeHKCUSInstalToolStripMenuItem
            // 
            this.removeHKCUSInstalToolStripMenuItem.Name = "removeHKCUSInstalToolStripMenuItem";
            this.removeHKCUSInstalToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.removeHKCUSInstalToolStripMenuItem.Text = "Remove HKCU InstallDir";
            this.removeHKCUSInstalToolStripMenuItem.Click += new System.EventHandler(this.removeHKCUSInstalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(233, 6);
            // 
            // stopAndDisableAlvavikServiceToolStripMenuItem
            // 
            this.stopAndDisableAlvavikServiceToolStripMenuItem.Name = "stopAndDisableAlvavikServiceToolStripMenuItem";
            this.stopAndDisableAlvavikServiceToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.stopAndDisableAlvavikServiceToolStripMenuItem.Text = "Stop and Disable Alvavik Service";
            this.stopAndDisableAlvavikServiceToolStripMenuItem.Click += new System.EventHandler(this.stopAndDisableAlvavikServiceToolStripMenuItem_Click);
            // 
            // alvavikDataToolStripMenuItem
            // 
            this.alvavikDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speedUpIndexesToolStripMenuItem,
            this.toolStripMenuItem11,
            this.testPerformanceToolStripMenuItem});
            this.alvavikDataToolStripMenuItem.Name = "alvavikDataToolStripMenuItem";
            this.alvavikDataToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.alvavikDataToolStripMenuItem.Text = "&Alvavik Data";
            // 
            // speedUpIndexesToolStripMenuItem
            // 
            this.speedUpIndexesToolStripMenuItem.Name = "speedUpIndexesToolStripMenuItem";
            this.speedUpIndexesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.speedUpIndexesToolStripMenuItem.Text = "Speed up Indexes";
            this.speedUpIndexesToolStripMenuItem.Click += new System.EventHandler(this.speedUpIndexesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(164, 6);
            // 
            // testPerformanceToolStripMenuItem
            // 
            this.testPerformanceToolStripMenuItem.Name = "testPerformanceToolStripMenuItem";
            this.testPerformanceToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.testPerformanceToolStripMenuItem.Text = "&Test Performance";
            this.testPerformanceToolStripMenuItem.Click += new System.EventHandler(this.testPerformanceToolStripMenuItem_Click);
            // 
            // proxyToolStripMenuItem
            // 
            this.proxyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testProxyToolStripMenuItem});
            this.proxyToolStripMenuItem.Name = "proxyToolStripMenuItem";
            this.proxyToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.proxyToolStripMenuItem.Text = "&Proxy";
            // 
            // testProxyToolStripMenuItem
            // 
            this.testProxyToolStripMenuItem.Name = "testProxyToolStripMenuItem";
            this.testProxyToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.testProxyToolStripMenuItem.Text = "&Test Proxy";
            this.testProxyToolStripMenuItem.Click += new System.EventHandler(this.testProxyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(320, 6);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.searchToolStripMenuItem.Text = "&Search Local Log Files...";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // searchLocalLogFilesForExceptionsToolStripMenuItem
            // 
            this.searchLocalLogFilesForExceptionsToolStripMenuItem.Name = "searchLocalLogFilesForExceptionsToolStripMenuItem";
            this.searchLocalLogFilesForExceptionsToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.searchLocalLogFilesForExceptionsToolStripMenuItem.Text = "Search Local Log Files for Exceptions";
            this.searchLocalLogFilesForExceptionsToolStripMenuItem.Click += new System.EventHandler(this.searchLocalLogFilesForExceptionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(320, 6);
            // 
            // fullReportWithRedemptionChecksToolStripMenuItem
            // 
            this.fullReportWithRedemptionChecksToolStripMenuItem.Name = "fullReportWithRedemptionChecksToolStripMenuItem";
            this.fullReportWithRedemptionChecksToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.fullReportWithRedemptionChecksToolStripMenuItem.Text = "&Full Report with Redemption Checks";
            this.fullReportWithRedemptionChecksToolStripMenuItem.Click += new System.EventHandler(this.fullReportWithRedemptionChecksToolStripMenuItem_Click);
            // 
            // performanceReportToolStripMenuItem
            // 
            this.performanceReportToolStripMenuItem.Name = "performanceReportToolStripMenuItem";
            this.performanceReportToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.performanceReportToolStripMenuItem.Text = "&Performance Report";
            this.performanceReportToolStripMenuItem.Click += new System.EventHandler(this.performanceReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(320, 6);
            // 
            // fixupRedemptionRegistryProblemToolStripMenuItem
            // 
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Name = "fixupRedemptionRegistryProblemToolStripMenuItem";
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Text = "Fixup R&edemption Registry Problem...";
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Click += new System.EventHandler(this.fixupRedemptionRegistryProblemToolStripMenuItem_Click);
            // 
            // removeOutlookSetupExtensionFromRegistryToolStripMenuItem
            // 
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem.Name = "removeOutlookSetupExtensionFromRegistryToolStripMenuItem";
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem.Text = "Remove Outlook &Setup Extension from Registry";
            this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem.Click += new System.EventHandler(this.removeOutlookSetupExtensionFromRegistryToolStripMenuItem_Click);
            // 
            // renameExtenddatToolStripMenuItem
            // 
            this.renameExtenddatToolStripMenuItem.Name = "renameExtenddatToolStripMenuItem";
            this.renameExtenddatToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.renameExtenddatToolStripMenuItem.Text = "Re&name extend.dat";
            this.renameExtenddatToolStripMenuItem.Click += new System.EventHandler(this.renameExtenddatToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(320, 6);
            // 
            // generateHashToolStripMenuItem
            // 
            this.generateHashToolStripMenuItem.Name = "generateHashToolStripMenuItem";
            this.generateHashToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.generateHashToolStripMenuItem.Text = "&Generate Hash";
            this.generateHashToolStripMenuItem.Click += new System.EventHandler(this.generateHashToolStripMenuItem_Click);
            // 
            // goToToolStripMenuItem
            // 
            this.goToToolStripMenuItem.Name = "goToToolStripMenuItem";
            this.goToToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.goToToolStripMenuItem.Text = "&Go To";
            // 
            // checkBoxMatchWholeWordsOnly
            // 
            this.checkBoxMatchWholeWordsOnly.AutoSize = true;
            this.checkBoxMatchWholeWordsOnly.Location = new System.Drawing.Point(420, 25);
            this.checkBoxMatchWholeWordsOnly.Name = "checkBoxMatchWholeWordsOnly";
            this.checkBoxMatchWholeWordsOnly.Size = new System.Drawing.Size(148, 17);
            this.checkBoxMatchWholeWordsOnly.TabIndex = 4;
            this.checkBoxMatchWholeWordsOnly.Text = "Match Whole Words Only";
            this.checkBoxMatchWholeWordsOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxMatchCase
            // 
            this.checkBoxMatchCase.AutoSize = true;
            this.checkBoxMatchCase.Location = new System.Drawing.Point(331, 25);
            this.checkBoxMatchCase.Name = "checkBoxMatchCase";
            this.checkBoxMatchCase.Size = new System.Drawing.Size(83, 17);
            this.checkBoxMatchCase.TabIndex = 3;
            this.checkBoxMatchCase.Text = "Match Case";
            this.checkBoxMatchCase.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(244, 22);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 2;
            this.buttonFind.Text = "&Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(73, 22);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(156, 20);
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // labelSearchFor
            // 
            this.labelSearchFor.AutoSize = true;
            this.labelSearchFor.Location = new System.Drawing.Point(7, 25);
            this.labelSearchFor.Name = "labelSearchFor";
            this.labelSearchFor.Size = new System.Drawing.Size(59, 13);
            this.labelSearchFor.TabIndex = 0;
            this.labelSearchFor.Text = "&Search For";
            // 
            // groupBoxFind
            // 
            this.groupBoxFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFind.Controls.Add(this.buttonFindException);
            this.groupBoxFind.Controls.Add(this.buttonFind);
            this.groupBoxFind.Controls.Add(this.labelSearchFor);
            this.groupBoxFind.Controls.Add(this.textBoxSearch);
            this.groupBoxFind.Controls.Add(this.checkBoxMatchWholeWordsOnly);
            this.groupBoxFind.Controls.Add(this.checkBoxMatchCase);
            this.groupBoxFind.Location = new System.Drawing.Point(16, 63);
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.Size = new System.Drawing.Size(743, 61);
            this.groupBoxFind.TabIndex = 6;
            this.groupBoxFind.TabStop = false;
            this.groupBoxFind.Text = "Search";
            // 
            // buttonFindException
            // 
            this.buttonFindException.Location = new System.Drawing.Point(588, 22);
            this.buttonFindException.Name = "buttonFindException";
            this.buttonFindException.Size = new System.Drawing.Size(117, 23);
            this.buttonFindException.TabIndex = 5;
            this.buttonFindException.Text = "Find E&xception";
            this.buttonFindException.UseVisualStyleBackColor = true;
            this.buttonFindException.Click += new System.EventHandler(this.buttonFindException_Click);
            // 
            // contextMenuStripCopy
            // 
            this.contextMenuStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.cutToolStripMenuItem,
            this.toolStripMenuItemSelectAll});
            this.contextMenuStripCopy.Name = "contextMenuStripCopy";
            this.contextMenuStripCopy.Size = new System.Drawing.Size(123, 70);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemCopy.Text = "&Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.cutToolStripMenuItem.Text = "C&ut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSelectAll
            // 
            this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
            this.toolStripMenuItemSelectAll.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemSelectAll.Text = "&Select All";
            this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripMenuItemSelectAll_Click);
            // 
            // progressBarReport
            // 
            this.progressBarReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarReport.Location = new System.Drawing.Point(208, 32);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Size = new System.Drawing.Size(295, 23);
            this.progressBarReport.TabIndex = 8;
            this.progressBarReport.Visible = false;
            // 
            // FormInspectorX
            // 
            this.AcceptButton = this.buttonFind;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 398);
            this.Controls.Add(this.progressBarReport);
            this.Controls.Add(this.groupBoxFind);
            this.Controls.Add(this.buttonOpenZip);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonRunReport);
            this.Controls.Add(this.m_richTextBoxReport);
            this.Controls.Add(this.buttonSaveLogZip);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormInspectorX";
            this.Text = "Inspector X";
            this.Load += new System.EventHandler(this.FormInspectorX_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormInspectorX_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormInspectorX_DragEnter);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            this.contextMenuStripCopy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonRunReport;
        /// <summary>
        /// The single text store every feature shares: runs and file loads write it; save, copy,
        /// find and the Go To menu read it.
        /// </summary>
        private System.Windows.Forms.RichTextBox m_richTextBoxReport;
        /// <summary>
        /// Despite the field name, this button triggers the report-only zip save.
        /// </summary>
        private System.Windows.Forms.Button buttonSaveLogZip;
        private System.Windows.Forms.Button buttonOpenZip;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openZipFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveReportOnlyToZipFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem performanceReportToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxMatchWholeWordsOnly;
        private System.Windows.Forms.CheckBox checkBoxMatchCase;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label labelSearchFor;
        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem findLogStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findLogEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Its drop-down is emptied and refilled by SetupGoToMenu each time a report finishes or a
        /// file is loaded.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem goToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem fixupRedemptionRegistryProblemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluginsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluginManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllPluginsExceptAlvavikToolStripMenuItem;
        private System.Windows.Forms.Button buttonFindException;
        private System.Windows.Forms.ToolStripMenuItem fullReportWithRedemptionChecksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeOutlookSetupExtensionFromRegistryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameExtenddatToolStripMenuItem;
        /// <summary>
        /// Hidden until a run starts or a dump is being zipped, and hidden again when either
        /// finishes.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarReport;
        private System.Windows.Forms.ToolStripMenuItem uninstallActionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopAndDisableAlvavikServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHKLMInstallDirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHKCUSInstalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem repairOutlookDataFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem clearAlvavikDataFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticallyRepairOutlookDataFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllHKCUEntriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllHKLMEntriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem generateHashToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchLocalLogFilesForExceptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetAlvavikWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alvavikDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testPerformanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedUpIndexesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem proxyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testProxyToolStripMenuItem;
    }
}
