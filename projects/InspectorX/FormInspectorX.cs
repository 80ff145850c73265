/*
 * Builds a diagnostic report in a rich text box and lets the user search it, save it, reload it
 * and copy it, and also run a few registry repairs. A report run first checks for the process
 * named by k_outlookProcessName. It then hooks ShowErrorMessage, UpdateReportDisplay and
 * FinishReportDisplay to the static events of Report and starts generation. Those handlers marshal
 * onto the form's thread with Invoke, and the finish handler restores the title and rebuilds the
 * Go To menu from the text. Reports loaded from .gz or .txt files, whether by the open dialog or
 * drag and drop, go through SetReportText so the Go To menu matches the new text.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;

namespace InspectorX
{
    public partial class FormInspectorX : Form
    {
        #region private fields
        /// <summary>
        /// One Finder instance is shared by the Find button and by the log start, log end and
        /// exception search commands.
        /// </summary>
        private Finder m_finder = new Finder();
        #endregion

        #region private constants
        /// <summary>
        /// Process name passed to Process.GetProcessesByName, which matches names without the
        /// ".exe" suffix.
        /// </summary>
        private const string k_outlookProcessName = "OUTLOOK";
        /// <summary>
        /// Lowercase extensions compared against the lowercased FileInfo.Extension of a dropped
        /// file. A file named "report.txt.gz" reports ".gz", so it is read as compressed.
        /// </summary>
        private const string k_textExtension = ".txt";
        private const string k_gzipExtension = ".gz";
        /// <summary>
        /// Filter pairs are "label|pattern". FilterIndex 1 picks the first pair, the .gz files.
        /// </summary>
        private const string k_fileDialogFilter = "zip files (*.gz)|*.gz|All files (*.*)|*.*";
        /// <summary>
        /// Default name offered by both the save and open dialogs. Its last extension is ".gz", so
        /// the same file can also be dropped on the form.
        /// </summary>
        private const string k_defaultZipFile = "alvavikReport.txt.gz";
        #endregion

        #region constructor
        public FormInspectorX()
        {
            // Builds every control and wires the event handlers that the rest of this class relies
            // on.
            InitializeComponent();
        }
        #endregion
        #region private methods
        /// <summary>
        /// Raised through Report.s_showErrorMessage. Invoke runs the message box on the thread that
        /// owns the form and blocks the caller until the box is dismissed.
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                MessageBox.Show(message);
            }));
        }
        /// <summary>
        /// Raised through Report.s_updateReportDisplay. This replaces the whole box text rather
        /// than appending, and Invoke makes it callable from a thread other than the form's.
        /// </summary>
        private void UpdateReportDisplay(string reportText)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                m_richTextBoxReport.Text = reportText;
            }));
        }
        /// <summary>
        /// Returns true when the report may go ahead and false when the user cancels or aborts. If
        /// no matching process exists the method returns true without showing anything. Otherwise
        /// the user is asked to close it, and the method rechecks once a second until it is gone.
        /// Ignore lets the report run even though the process is still present.
        /// </summary>
        private bool CheckToSeeIfOutlookIsRunning()
        {
            Process[] processes = Process.GetProcessesByName(k_outlookProcessName);
            if (processes.Length > 0)
            {
                DialogResult result = MessageBox.Show("Please close Outlook before continuing.  After you have closed Outlook, press OK to continue.", "Close Outlook", MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                {
                    return false; // abort the report
                }
                // Waits one second so a process that is shutting down has time to leave the
                // process list before it is checked again.
                System.Threading.Thread.Sleep(1000);
                processes = Process.GetProcessesByName(k_outlookProcessName);
                while (processes.Length > 0)
                {
                    result = MessageBox.Show("Outlook is still running.  Please check Task Manager to make sure it is not running 'silently'.", "Close Outlook", MessageBoxButtons.AbortRetryIgnore);
                    if (result == DialogResult.Abort)
                    {
                        return false;
                    }
                    if (result == DialogResult.Ignore)
                    {
                        return true;
                    }
                    System.Threading.Thread.Sleep(1000);
                    processes = Process.GetProcessesByName(k_outlookProcessName);
                }
            }
            return true;
        }
        /// <summary>
        /// The process check comes before the handlers are attached and the box text is replaced,
        /// so cancelling leaves the current report and title untouched. withRedemptionChecks is
        /// passed straight to GenerateReport, which is false for the button and the load handler
        /// and true for the Special menu item.
        /// </summary>
        private void RunReport(bool withRedemptionChecks)
        {
            try
            {
                if (!CheckToSeeIfOutlookIsRunning())
                {
                    return;
                }
                Report reportBuilder = new Report();
                Report.s_showErrorMessage += new Report.ShowErrorMessageHandler(ShowErrorMessage);
                Report.s_updateReportDisplay += new Report.UpdateReportDisplayHandler(UpdateReportDisplay);
                Report.s_finishReport += new Report.FinishedReportDisplayHandler(FinishReportDisplay);
                // Shown until UpdateReportDisplay replaces it with the report text.
                m_richTextBoxReport.Text = "Checking machine, please wait...";

                // Sets the window title to the running message. FinishReportDisplay later puts
                // back the name from GetAppName.
                DisplayReportRunningMessage();
                reportBuilder.GenerateReport(withRedemptionChecks);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Uses Invoke, so the title change also works when called from a thread other than the
        /// form's. On the form's own thread it runs at once.
        /// </summary>
        private void DisplayReportRunningMessage()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.Text = "Running.  Please Wait...";
            }));
        }
        /// <summary>
        /// Existing Go To items are cleared first so a new report does not add a second set. The
        /// generator is given the report box, then FindReportSections runs before AddMenuItems
        /// fills the menu from the sections it found.
        /// </summary>
        private void SetupGoToMenu()
        {
            try
            {
                goToToolStripMenuItem.DropDownItems.Clear();
                GoToMenuGenerator goToMenuGenerator = new GoToMenuGenerator(m_richTextBoxReport);
                goToMenuGenerator.FindReportSections();
                goToMenuGenerator.AddMenuItems(goToToolStripMenuItem.DropDownItems);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Raised through Report.s_finishReport. Both the title reset and the menu rebuild run
        /// inside Invoke because they touch controls.
        /// </summary>
        private void FinishReportDisplay()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.Text = GetAppName();
                SetupGoToMenu();
            }));
        }
        /// <summary>
        /// Runs the standard report without the extra checks.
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
        /// The result is inverted from what the name suggests: true means the report is blank and
        /// the caller should stop. Text made only of whitespace counts as blank, and the user is
        /// told to run a report first.
        /// </summary>
        private bool CheckForEmptyReport()
        {
            if (m_richTextBoxReport.Text.Trim().Length <= 0)
            {
                MessageBox.Show("Please generate a report before clicking on this button.  You can generate a report by clicking on the 'Run Report' button.");
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Selects the whole report before copying, so any narrower selection the user had is
        /// replaced and the full text goes to the clipboard.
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
                System.Windows.Forms.MessageBox.Show("Report has been copied to Clipboard!  Please paste it into an email and send to support@helpdesk.example");
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.ToString());
            }
        }
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            CopyReport();
        }
        /// <summary>
        /// Copies only the current selection. This differs from the Copy button, which always
        /// copies the whole report.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_richTextBoxReport.Copy();
        }
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_richTextBoxReport.SelectAll();
        }
        /// <summary>
        /// Opens a non-modal FormFind bound to the report box, so the user can keep working in the
        /// main window while it is open. Each click creates a new instance.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFind formFind = new FormFind();
            formFind.SetTextBox(m_richTextBoxReport);
            formFind.Show();
        }
        /// <summary>
        /// Writes the box's plain text, without rich formatting, to a file the user picks, starting
        /// on the desktop with a default .txt name. Cancelling the dialog does nothing.
        /// StreamWriter's default encoding is UTF-8.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                Stream myStream = null;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog1.InitialDirectory = desktopPath;
                saveFileDialog1.FileName = "inspectorXLog.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if ((myStream = saveFileDialog1.OpenFile()) != null)
                    {
                        StreamWriter streamWriter = new StreamWriter(myStream);
                        streamWriter.Write(m_richTextBoxReport.Text);
                        // The writer buffers its output, so it must be flushed before the
                        // underlying stream is closed or the tail of the report would not be
                        // written.
                        streamWriter.Flush();
                        myStream.Flush();
                        myStream.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Copies the whole report to the clipboard, then has the shell open a mailto URI. The
        /// default mail handler starts a message whose body asks the user to paste the report with
        /// Ctrl-V.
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

                using (System.Diagnostics.Process mailProcess = new System.Diagnostics.Process())
                {
                    mailProcess.StartInfo.FileName = "mailto:missing@helpdesk.example?subject=Diagnostic Report&body=Please paste report here by pressing Ctrl-V.";
                    mailProcess.Start();
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.ToString());
            }
        }
        /// <summary>
        /// Window title used at load and again when a report finishes, so it replaces the running
        /// message.
        /// </summary>
        private string GetAppName()
        {
            return string.Format("Inspector X (version {0})", "2.00");
        }
        /// <summary>
        /// Sets the title, fixes tab stops in pixels so tab-separated report columns line up, and
        /// then starts a standard report at once. That means the process check and its prompts
        /// appear as soon as the form opens.
        /// </summary>
        private void FormInspectorX_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = GetAppName();
                m_richTextBoxReport.SelectionTabs = new int[] { 50, 250, 450, 650 };
                RunReport(false);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        /// <summary>
        /// Compresses the report text as UTF-8 into a gzip file the user picks, starting on the
        /// desktop with k_defaultZipFile. A blank report or a cancelled dialog writes nothing.
        /// </summary>
        private void SaveToZipFile()
        {
            try
            {
                if (CheckForEmptyReport())
                {
                    return;
                }
                Stream myStream = null;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = k_fileDialogFilter;
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog1.InitialDirectory = desktopPath;
                saveFileDialog1.FileName = k_defaultZipFile;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if ((myStream = saveFileDialog1.OpenFile()) != null)
                    {
                        // leaveOpen is true so that closing gzipStream writes the gzip trailer
                        // without closing myStream. myStream is then flushed and closed on its
                        // own.
                        GZipStream gzipStream = new GZipStream(myStream, CompressionMode.Compress, true);
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(m_richTextBoxReport.Text);
                        gzipStream.Write(bytes, 0, bytes.Length);
                        gzipStream.Close();
                        myStream.Flush();
                        myStream.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        private void buttonSaveZip_Click(object sender, EventArgs e)
        {
            SaveToZipFile();
        }

        private void saveToZipFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveToZipFile();
        }
        /// <summary>
        /// Single entry point for loading a report from a file. It sets the text and rebuilds the
        /// Go To menu from it.
        /// </summary>
        private void SetReportText(string text)
        {
            m_richTextBoxReport.Text = text;
            SetupGoToMenu();
        }
        /// <summary>
        /// Reads a gzip file chosen by the user, decompresses it in 4096-byte chunks, decodes them
        /// as UTF-8 and shows the result through SetReportText. Cancelling the dialog leaves the
        /// current report as it is.
        /// </summary>
        private void OpenZipFile()
        {
            try
            {
                Stream myStream = null;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = k_fileDialogFilter;
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog1.InitialDirectory = desktopPath;
                openFileDialog1.FileName = k_defaultZipFile;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (GZipStream gzipStream = new GZipStream(myStream, CompressionMode.Decompress, false))
                        {
                            byte[] bytes = new byte[4096];
                            int numRead;
                            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                            // One decoder for all chunks keeps a character that spans two chunks whole.
                            System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
                            // Sized for the largest number of characters one full chunk can decode
                            // to, including a character finished with bytes carried over from the
                            // previous chunk.
                            char[] chars = new char[System.Text.Encoding.UTF8.GetMaxCharCount(bytes.Length)];
                            while ((numRead = gzipStream.Read(bytes, 0, bytes.Length)) > 0)
                            {
                                // GetChars returns how many characters it wrote, and only that
                                // many are appended from the reused buffer.
                                stringBuilder.Append(chars, 0, decoder.GetChars(bytes, 0, numRead, chars, 0));
                            }
                            SetReportText(stringBuilder.ToString());
                            myStream.Flush();
                            myStream.Close();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.ToString());
            }

        }
        /// <summary>
        /// Used for a dropped .gz file. It decompresses in 4096-byte chunks and decodes each chunk
        /// as UTF-8. FileMode.Open throws when the file does not exist, and the drop handler
        /// catches and shows that error.
        /// </summary>
        private string ReadZipFile(string filename)
        {
            FileStream fileStream = null;
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            fileStream = new FileStream(filename, FileMode.Open);
            if (fileStream != null)
            {
                GZipStream gzipStream = new GZipStream(fileStream, CompressionMode.Decompress, false);
                byte[] bytes = new byte[4096];
                int numRead;
                while ((numRead = gzipStream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    stringBuilder.Append(System.Text.Encoding.UTF8.GetString(bytes, 0, numRead));
                }
                fileStream.Flush();
                fileStream.Close();
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Used for a dropped .txt file. An empty char array makes TrimEnd strip trailing
        /// whitespace from each line. AppendLine rejoins the lines with Environment.NewLine, so the
        /// result always ends with a newline, whatever line endings the file used.
        /// </summary>
        private string ReadTextFile(string filename)
        {
            TextReader textReader = new StreamReader(filename);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            string line = null;
            while ((line = textReader.ReadLine()) != null)
            {
                stringBuilder.AppendLine(line.TrimEnd(new char[] { }));
            }
            textReader.Close();
            return stringBuilder.ToString();
        }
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
        /// The precondition is the reverse of RunReport: this report refuses to start unless the
        /// k_outlookProcessName process is already running. It does not reset the box text, so the
        /// previous report stays visible until the first display update.
        /// </summary>
        private void performanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(k_outlookProcessName);
                if (processes.Length <= 0)
                {
                    MessageBox.Show("Please start Outlook before running this report!");
                    return;
                }
                Report reportBuilder = new Report();
                Report.s_showErrorMessage += new Report.ShowErrorMessageHandler(ShowErrorMessage);
                Report.s_updateReportDisplay += new Report.UpdateReportDisplayHandler(UpdateReportDisplay);
                Report.s_finishReport += new Report.FinishedReportDisplayHandler(FinishReportDisplay);

                DisplayReportRunningMessage();
                reportBuilder.GeneratePerformanceReport();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Keeps the Find button disabled while the search box is empty, so DoFind is not called
        /// with an empty search string from that button.
        /// </summary>
        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            buttonFind.Enabled = textBoxSearch.Text.Length > 0;
        }

        /// <summary>
        /// Passes the option check boxes, the search box and the report box to DoFind. The fixed
        /// searches below call DoFind with literal flags and text instead.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            m_finder.DoFind(checkBoxMatchCase, checkBoxMatchWholeWordsOnly, textBoxSearch, m_richTextBoxReport);
        }

        /// <summary>
        /// Shows the copy context menu only for the right button, placed at the click point
        /// relative to the report box.
        /// </summary>
        private void m_richTextBoxReport_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    contextMenuStripCopy.Show(m_richTextBoxReport, new System.Drawing.Point(e.X, e.Y));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// If nothing is selected the whole report is selected first. Copy with no selection
        /// therefore copies everything and leaves it all selected.
        /// </summary>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_richTextBoxReport.SelectedText.Length <= 0)
                {
                    m_richTextBoxReport.SelectAll();
                }
                m_richTextBoxReport.Copy();

            }
            catch (Exception exception)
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
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// ReadOnly is not set on the report box, so Cut removes the selected text from the report
        /// as well as placing it on the clipboard.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_richTextBoxReport.Cut();

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }

        }

        /// <summary>
        /// Searches for the literal marker "---BEGIN FILE---" with case matching and whole-word
        /// matching both off. Find Log End does the same with the end marker.
        /// </summary>
        private void findLogStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_finder.DoFind(false, false, "---BEGIN FILE---", m_richTextBoxReport);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void findLogEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_finder.DoFind(false, false, "---END FILE---", m_richTextBoxReport);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Only the first dropped file is used. The extension is lowercased before checking, so
        /// "REPORT.TXT" is accepted, while any extension other than .txt or .gz is rejected with a
        /// message. The outer finally restores the cursor on every path, including the early return
        /// and after errors shown by the inner catch.
        /// </summary>
        private void FormInspectorX_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                    string fileName = files[0];
                    FileInfo fileInfo = new FileInfo(fileName);
                    string extension = fileInfo.Extension.ToLower();
                    if (!extension.Equals(k_textExtension) && !extension.Equals(k_gzipExtension))
                    {
                        MessageBox.Show(string.Format("I can't handle files like {0} -- I can only handle .txt and .gz files -- Aborting", fileInfo.Name));
                        return;
                    }
                    else if (extension.Equals(k_textExtension))
                    {
                        string reportText = ReadTextFile(fileName);
                        SetReportText(reportText);
                    }
                    else
                    {
                        string reportText = ReadZipFile(fileName);
                        SetReportText(reportText);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Accepts a drag only when it carries a file list. Setting None otherwise shows the
        /// no-drop cursor, and Windows Forms then does not raise DragDrop.
        /// </summary>
        private void FormInspectorX_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            }

            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the TypeLib key under HKEY_CLASSES_ROOT for writing and deletes every version
        /// subkey whose name is not exactly "4.6", showing one message per deletion. Writing there
        /// needs sufficient rights, and a failure goes to the catch below, which shows the error.
        /// </summary>
        private void fixupRedemptionRegistryProblemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string key = @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";
                using (RegistryKey classesRootKey = Registry.ClassesRoot)
                {
                    using (RegistryKey parentKey = classesRootKey.OpenSubKey(key, true))
                    {
                        foreach (string subKeyName in parentKey.GetSubKeyNames())
                        {
                            if (!subKeyName.Equals("4.6"))
                            {
                                parentKey.DeleteSubKeyTree(subKeyName);
                                MessageBox.Show(string.Format("Key {0} has been deleted!", subKeyName));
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
                FormPluginManager formPluginManager = new FormPluginManager();
                formPluginManager.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Has an empty body and does nothing when called.
        /// </summary>
        private void DisableAllPluginsButAlvavik()
        {

        }
        /// <summary>
        /// Called once per registry hive. When the add-ins key is missing under that hive it
        /// returns without changing anything. For each add-in key that passes the name check, a
        /// LoadBehavior of "3" or "9" is rewritten to 2, and missing or other values are left
        /// alone.
        /// </summary>
        private void DisableNonAlvavikAddinsInRegistry(RegistryKey parentKey)
        {
            using (RegistryKey outlookKey = parentKey.OpenSubKey("Software\\Microsoft\\Office\\Outlook\\Addins", true))
            {
                if (outlookKey == null)
                {
                    return;
                }
                foreach (string subKeyName in outlookKey.GetSubKeyNames())
                {
                    // The match is a case-insensitive substring, so any add-in key whose name
                    // contains "alvavik" in any case is skipped.
                    if (!subKeyName.ToLower().Contains("alvavik"))
                    {
                        using (RegistryKey addinKey = outlookKey.OpenSubKey(subKeyName, true))
                        {
                            object loadBehaviorValue = addinKey.GetValue("LoadBehavior");
                            if (loadBehaviorValue == null)
                            {
                                continue;
                            }
                            // Converting to a string lets a DWORD 3 and a string "3" both match
                            // the comparison below.
                            string loadBehaviorText = loadBehaviorValue.ToString();
                            if (!string.IsNullOrEmpty(loadBehaviorText))
                            {
                                if (loadBehaviorText.Equals("3") || loadBehaviorText.Equals("9"))
                                {
                                    // An int argument makes SetValue store a DWORD.
                                    addinKey.SetValue("LoadBehavior", 2);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only after the user answers Yes. The current user's hive is processed before the
        /// machine hive. If the machine hive fails, for example for lack of rights, the current
        /// user's changes remain, and the catch shows the error instead of the success message.
        /// </summary>
        private void disableAllPluginsExceptAlvavikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to disable all non-Alvavik plugins?", "Disable Plugins", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    DisableNonAlvavikAddinsInRegistry(Registry.CurrentUser);
                    DisableNonAlvavikAddinsInRegistry(Registry.LocalMachine);
                    MessageBox.Show("Disabled Plugins!");
                }

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Searches the report for the literal word "Exception" with case matching and whole-word
        /// matching off, so words such as "Exceptions" also match.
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
        /// Same path as the Run Report button, but passes true so GenerateReport runs with the
        /// extra checks.
        /// </summary>
        private void fullReportWithRedemptionChecksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RunReport(true);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
    }
}
