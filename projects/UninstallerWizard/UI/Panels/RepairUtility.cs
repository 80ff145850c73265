/*
 * Builds a wizard panel that offers repair actions for mail data files, then lets the user
 * continue to the completion view or go back to the main view. On load, the header label is moved
 * onto the banner image and InitializePanels hands work to Utilities.DoWorkInBackground. That work
 * has a shared RepairMan gather file lists and paths, then decides which panels to show. Each
 * panel method computes visibility off the UI thread and posts its control changes back with
 * BeginInvoke. Button handlers run the scanners or delete data files through the same RepairMan;
 * link handlers open localized help pages, and failures are logged rather than rethrown.
 */
namespace UninstallerWizard.UI.Panels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Threading;

    using Microsoft.Win32;
    using UninstallerWizard.Library;
    using AlvavikResources;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    public class RepairUtility : UserControl
    {
        IContainer components;
        Label labelRepairUtilityHeaderText;
        FlowLayoutPanel flowLayoutPanel1;
        Panel panelScanPst;
        Button buttonScanPst;
        RicherTextBox linkLabelScanPst;
        Label labelScanPst;
        PictureBox pictureBoxScanPst;
        Panel panelScanOst;
        Button buttonScanOST;
        RicherTextBox linkLabelScanOst;
        Label labelScanOst;
        PictureBox pictureBoxScanOst;
        Panel panelOOBSync;
        Button buttonDeleteAlvavikDataFiles;
        RicherTextBox linkLabelClearAlvavikDataFiles;
        Label labelClearAlvavikDataFiles;
        PictureBox pictureBoxClearAlvavikDataFiles;
        Panel panelContactSupport;
        Button buttonContactTechnicalSupport;
        Label linkLabelTechnicalSupport;
        Label labelContactTechnicalSupport;
        PictureBox pictureBoxContactSupport;
        PictureBox pictureBoxRepairUtility;
        Button buttonDone;
        Button buttonCancel;
        Panel panelDownloadLite;
        Button buttonDownloadLite;
        Label labelDownloadAlvavikLite;
        PictureBox pictureBoxDownloadLite;
        RicherTextBox linkLabelDownloadAlvavikLite;
        /// <summary>
        /// One RepairMan instance is shared by the background initialization and every click
        /// handler. The Initialize*Panel methods read its file lists and paths, so they depend on
        /// InitializePanels calling its Initialize first.
        /// </summary>
        RepairMan m_repairMan = new RepairMan();
        const int k_linkLength = 9;

        /// <summary>
        /// Order matters here: InitializeStrings reads panel fields and flowLayoutPanel1 sizes, so
        /// InitializeComponent must create the controls before it runs.
        /// </summary>
        public RepairUtility()
        {
            this.InitializeComponent();
            this.InitializeStrings();

            // Ties the clear-data text box's font to the support label's font, so a font change on
            // that label in the layout code carries over to this box.
            this.linkLabelClearAlvavikDataFiles.Font = this.linkLabelTechnicalSupport.Font;

            // The banner's InitialImage is read from this control's own resource set, keyed by the
            // picture box name.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RepairUtility));
            this.pictureBoxRepairUtility.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRepairUtility.InitialImage")));
        }

        /// <summary>
        /// Replaces the English placeholder texts set in the layout code with localized resource
        /// strings and attaches link handlers where the layout code does not. It also drops the OST
        /// panel for one specific registered version of the mail application.
        /// </summary>
        void InitializeStrings()
        {
            this.labelRepairUtilityHeaderText.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_Header;
            this.buttonScanPst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtn;
            this.labelScanPst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanPstLabelHeader;
            this.buttonScanOST.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtn;
            this.labelScanOst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanOstLabelHeader;
            this.buttonDeleteAlvavikDataFiles.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtn;

            // Customized text control
            this.linkLabelDownloadAlvavikLite.Text = IntlUtils.StringFormat(AlvavikResources.Intl.UninstallWizard_Main_AlvavikLiteText, "alvavikLite");
            // The layout code wires LinkClicked only for the two scan text boxes, so this box's
            // handler is attached here.
            this.linkLabelDownloadAlvavikLite.LinkClicked += new LinkClickedEventHandler(this.linkLabelDownloadAlvavikLite_LinkClicked);

            // Customized text control
            this.linkLabelClearAlvavikDataFiles.Text = IntlUtils.StringFormat(AlvavikResources.Intl.UninstallWizard_RepairUtility_ClearDataFilesLabel, "moreInfo");
            // As above, the clear-data box gets its LinkClicked handler only here; without this
            // line its link would do nothing.
            this.linkLabelClearAlvavikDataFiles.LinkClicked += new LinkClickedEventHandler(this.linkLabelClearAlvavikDataFiles_LinkClicked);

            this.labelDownloadAlvavikLite.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_DownloadAlvavikLiteHeader;
            this.buttonDownloadLite.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_DownloadAlvavikLiteBtn;

            this.labelClearAlvavikDataFiles.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ClearDataFilesLabelHeader;
            this.buttonContactTechnicalSupport.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ContactSupportBtn;
            this.linkLabelTechnicalSupport.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ContactSupportLabel;
            this.labelContactTechnicalSupport.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ContactSupportLabelHeader;
            this.buttonDone.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ContinueBtn;

            this.buttonCancel.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_CancelBtn;

            // The IsNullOrEmpty test lets a missing key, a non-string value or a failed registry
            // read fall through with the layout unchanged. Only an exact, case-sensitive match
            // with the string below changes the layout.
            string outlookVersion = this.GetOutlookVersion();
            if (!string.IsNullOrEmpty(outlookVersion) && outlookVersion.Equals("Outlook.Application.14"))
            {
                // The panel is removed from the flow, not just hidden, so InitializeOstPanel
                // setting Visible later cannot bring it back into the layout.
                this.flowLayoutPanel1.Controls.Remove(this.panelScanOst);
                this.panelScanPst.Width = this.flowLayoutPanel1.Width;
                this.panelOOBSync.Width = this.flowLayoutPanel1.Width;
                this.panelContactSupport.Width = this.flowLayoutPanel1.Width;
                this.panelDownloadLite.Width = this.flowLayoutPanel1.Width;
                // With the layout's sizes (flow panel 255 high, PST panel 120, clear-data panel
                // 63), this gives 255 − 120 − 63 − 4 = 68. That is slightly less than the 72 set
                // in the layout code.
                this.panelContactSupport.Height = this.flowLayoutPanel1.Height - this.panelScanPst.Height - this.panelOOBSync.Height - 4;
            }
        }

        /// <summary>
        /// Reads the default (unnamed) value of HKEY_CLASSES_ROOT\Outlook.Application\CurVer. It
        /// returns an empty string when the key is absent or a registry error occurs, and the error
        /// is logged. It returns null when the key has no default value or that value is not a
        /// string, because of the as cast.
        /// </summary>
        private string GetOutlookVersion()
        {
            string outlookVersion = string.Empty;

            try
            {
                using (RegistryKey root = Registry.ClassesRoot)
                {
                    using (RegistryKey subKey = root.OpenSubKey("Outlook.Application\\CurVer"))
                    {
                        if (subKey != null)
                        {
                            outlookVersion = subKey.GetValue(null) as string;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException("Problem checking the Outlook version in registry for UninstallWizard", e);
            }

            return outlookVersion;
        }

        #region UI events

        void RepairUtility_Load(object sender, EventArgs e)
        {
            try
            {
                // Giving the label the banner as parent makes its Transparent back color show the
                // banner image. Child coordinates are relative to the new parent, so the banner's
                // offset is subtracted. For example, a label at (109, 46) over a banner at (12,
                // 15) ends up at (97, 31) inside the banner, which is the same place on screen.
                this.labelRepairUtilityHeaderText.Parent = this.pictureBoxRepairUtility;
                this.labelRepairUtilityHeaderText.BackColor = Color.Transparent;
                this.labelRepairUtilityHeaderText.Left -= this.pictureBoxRepairUtility.Left;
                this.labelRepairUtilityHeaderText.Top -= this.pictureBoxRepairUtility.Top;
                // Runs after the reparenting. Exceptions thrown while starting the work are
                // logged, and the scan and clear-data panels then keep their layout default of
                // hidden.
                this.InitializePanels();
            }
            catch (Exception ex)
            {
                Logging.LogException("Setting up Repair Form", ex);
            }
        }

        /// <summary>
        /// RepairMan.Initialize runs first inside the background delegate because the three panel
        /// methods that follow read its lists and paths. Those methods touch controls only through
        /// BeginInvoke, not directly from the worker.
        /// </summary>
        void InitializePanels()
        {
            Utilities.DoWorkInBackground(new MethodInvoker(() =>
            {
                this.m_repairMan.Initialize();
                this.InitializePstPanel();
                this.InitializeOstPanel();
                this.InitializeOOBSyncPanel();
            }));
        }

        /// <summary>
        /// A count above 1 takes the plural resource and passes the count first. Any other count,
        /// including 0, takes the single-file resource with no count. For example, 3 files with
        /// "ScanPST" and ".pst" formats ManyFilesDetected with "3", "ScanPST", ".pst", "moreInfo".
        /// </summary>
        string CustomScanText(int numFiles, string scanner, string fileExtension)
        {
            string text = string.Empty;

            if (numFiles > 1)
            {
                text = IntlUtils.StringFormat(AlvavikResources.Intl.UninstallWizard_RepairUtility_ManyFilesDetected, numFiles.ToString(), scanner, fileExtension, "moreInfo");
            }
            else
            {
                text = IntlUtils.StringFormat(AlvavikResources.Intl.UninstallWizard_RepairUtility_OneFileDetected, scanner, fileExtension, "moreInfo");
            }

            return text;
        }

        /// <summary>
        /// The panel shows when any local PST file exists, or when remote ones exist and the
        /// ScanPST executable path exists on disk. For example, 0 local and 2 remote files with the
        /// path missing leaves the panel hidden. Only the control writes are marshalled. The text
        /// is set even when the panel stays hidden, using the local plus remote count.
        /// </summary>
        void InitializePstPanel()
        {
            try
            {
               bool panelVisibility = this.m_repairMan.LocalPstFileList.Count > 0 ||
                                      (this.m_repairMan.RemotePstFileList.Count > 0 && File.Exists(this.m_repairMan.ScanPstPath));

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.panelScanPst.Visible = panelVisibility;

                    this.linkLabelScanPst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanPstLabel +
                                                 CustomScanText(
                                                    (this.m_repairMan.LocalPstFileList.Count + this.m_repairMan.RemotePstFileList.Count),
                                                    "ScanPST",
                                                    ".pst");
                }));
            }
            catch (Exception e)
            {
                Logging.LogException("Initialize Pst Panel", e);
            }
        }

        /// <summary>
        /// Same rule as the PST panel, using the OST lists and ScanOstPath. This still runs after
        /// InitializeStrings has removed panelScanOst, and then it updates a panel that is no
        /// longer in the flow.
        /// </summary>
        void InitializeOstPanel()
        {
            try
            {
                bool panelVisibility = this.m_repairMan.LocalOstFileList.Count > 0 ||
                                       (this.m_repairMan.RemoteOstFileList.Count > 0 && File.Exists(this.m_repairMan.ScanOstPath));

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.panelScanOst.Visible = panelVisibility;

                    this.linkLabelScanOst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanOstLabel +
                                                 CustomScanText(
                                                    (this.m_repairMan.LocalOstFileList.Count + this.m_repairMan.RemoteOstFileList.Count),
                                                    "ScanOST",
                                                    ".ost");
                }));
            }
            catch (Exception e)
            {
                Logging.LogException("Initialize Ost Panel", e);
            }
        }

        /// <summary>
        /// Visibility reflects whether the data-files directory exists at initialization. It is not
        /// rechecked after a deletion.
        /// </summary>
        void InitializeOOBSyncPanel()
        {
            try
            {
                bool panelVisibility = Directory.Exists(this.m_repairMan.AlvavikDataFilesDirectory);

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.panelOOBSync.Visible = panelVisibility;
                }));
            }
            catch (Exception e)
            {
                Logging.LogException("Initialize OOB Panel", e);
            }
        }

        /// <summary>
        /// The running check happens once. OK proceeds with the scan even if the application is
        /// still open, and Cancel stops. The button is relabelled only after RunScanPST returns. An
        /// exception skips the relabel and is only logged.
        /// </summary>
        void buttonScanPst_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utilities.IsOutlookRunning() &&
                    DialogResult.Cancel == MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunning, AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunningHeader, MessageBoxButtons.OKCancel))
                {
                    return;
                }

                this.m_repairMan.RunScanPST();
                this.buttonScanPst.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtnRunAgain;
            }
            catch (Exception ex)
            {
                Logging.LogException("Run ScanPST", ex);
            }
        }

        /// <summary>
        /// Mirrors the PST handler, calling RunScanOST instead and relabelling the OST button.
        /// </summary>
        void buttonScanOST_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utilities.IsOutlookRunning() &&
                    DialogResult.Cancel == MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunning, AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunningHeader, MessageBoxButtons.OKCancel))
                {
                    return;
                }

                this.m_repairMan.RunScanOST();
                this.buttonScanOST.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtnRunAgain;
            }
            catch (Exception ex)
            {
                Logging.LogException("Run ScanOST", ex);
            }
        }

        /// <summary>
        /// There are two gates before anything is deleted: a removal confirmation, then a loop that
        /// re-prompts while the application is running. Cancel at either prompt returns without
        /// deleting. The boolean result picks the success or failure message, and the button is
        /// relabelled either way.
        /// </summary>
        void buttonDeleteAlvavikDataFiles_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Cancel == MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_RemoveConfirm, AlvavikResources.Intl.UninstallWizard_RepairUtility_RemoveConfirmHeader, MessageBoxButtons.OKCancel))
                {
                    return;
                }

                while (Utilities.IsOutlookRunning())
                {
                    if (DialogResult.Cancel == MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunning, AlvavikResources.Intl.UninstallWizard_RepairUtility_OutlookRunningHeader, MessageBoxButtons.OKCancel))
                    {
                        return;
                    }

                    // Blocks the UI thread for 1000 ms after each OK, so the next running check
                    // happens a second after the user has had a chance to close the application.
                    Thread.Sleep(1000);
                }

                if (this.m_repairMan.DeleteAlvavikDataFiles())
                {
                    MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_RemoveConfirmation);
                }
                else
                {
                    MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_RemoveFailed);
                }

                this.buttonDeleteAlvavikDataFiles.Text = AlvavikResources.Intl.UninstallWizard_RepairUtility_ScanBtnRunAgain;
            }
            catch (Exception ex)
            {
                Logging.LogException("Delete Alvavik Data Files", ex);
                // An exception shows the same failure message as a false result from
                // DeleteAlvavikDataFiles.
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_RemoveFailed);
            }
        }

        /// <summary>
        /// Unlike the download and help-link handlers, a failure here is also shown to the user,
        /// not only logged.
        /// </summary>
        void buttonContactTechnicalSupport_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.OpenAlvavikSupportURL();
            }
            catch (Exception ex)
            {
                Logging.LogException("Contact Technical Support", ex);
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_RepairUtility_ContactSupportFailed);
            }
        }

        /// <summary>
        /// Uses the same download call as the link handler further down. Errors are logged with no
        /// message to the user.
        /// </summary>
        void buttonDownloadLite_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DownloadAlvavikLite();
            }
            catch (Exception ex)
            {
                Logging.LogException("Download Alvavik Lite", ex);
            }
        }

        /// <summary>
        /// The help address embeds the web-supported culture name in lower case, so the page
        /// language follows the UI culture. The PST link opens the same page.
        /// </summary>
        void linkLabelScanOst_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Utilities.OpenWebUrl("http://www.product-support.example/" + IntlUtils.WebSupportedCulture.ToString().ToLowerInvariant() + "/support/faq/91");
            }
            catch (Exception ex)
            {
                Logging.LogException("Open ScanOST url", ex);
            }
        }

        void linkLabelScanPst_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Utilities.OpenWebUrl("http://www.product-support.example/" + IntlUtils.WebSupportedCulture.ToString().ToLowerInvariant() + "/support/faq/91");
            }
            catch (Exception ex)
            {
                Logging.LogException("Open ScanPST url", ex);
            }
        }

        /// <summary>
        /// Built the same way as the scan links but points at a different help page.
        /// </summary>
        void linkLabelClearAlvavikDataFiles_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Utilities.OpenWebUrl("http://www.product-support.example/" + IntlUtils.WebSupportedCulture.ToString().ToLowerInvariant() + "/support/faq/109");
            }
            catch (Exception ex)
            {
                Logging.LogException("Clear Alvavik Data Files", ex);
            }
        }

        /// <summary>
        /// Does the same as the Download button, so both entry points behave identically.
        /// </summary>
        void linkLabelDownloadAlvavikLite_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Utilities.DownloadAlvavikLite();
            }
            catch (Exception ex)
            {
                Logging.LogException("Download Alvavik Lite", ex);
            }
        }

        /// <summary>
        /// Continue always moves the wizard to the RepairUtilityComplete view, whether or not any
        /// repair ran.
        /// </summary>
        void buttonDone_Click(object sender, EventArgs e)
        {
            ViewController.SetView(ViewController.eMainViews.RepairUtilityComplete);
        }

        /// <summary>
        /// Returns to the Main view. The button's DialogResult of Cancel has no effect there,
        /// because navigation happens only through this call.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            ViewController.SetView(ViewController.eMainViews.Main);
        }

        #endregion

        #region code to generated

        #region Dispose

        /// <summary>
        /// The components container is disposed only on the explicit disposing path. Child controls
        /// in Controls are disposed by the base UserControl.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.labelRepairUtilityHeaderText = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelScanPst = new System.Windows.Forms.Panel();
            this.buttonScanPst = new System.Windows.Forms.Button();
            this.linkLabelScanPst = new RicherTextBox();
            this.labelScanPst = new System.Windows.Forms.Label();
            this.pictureBoxScanPst = new System.Windows.Forms.PictureBox();
            this.panelScanOst = new System.Windows.Forms.Panel();
            this.buttonScanOST = new System.Windows.Forms.Button();
            this.linkLabelScanOst = new RicherTextBox();
            this.labelScanOst = new System.Windows.Forms.Label();
            this.pictureBoxScanOst = new System.Windows.Forms.PictureBox();
            this.panelOOBSync = new System.Windows.Forms.Panel();
            this.linkLabelClearAlvavikDataFiles = new RicherTextBox();
            this.buttonDeleteAlvavikDataFiles = new System.Windows.Forms.Button();
            this.labelClearAlvavikDataFiles = new System.Windows.Forms.Label();
            this.pictureBoxClearAlvavikDataFiles = new System.Windows.Forms.PictureBox();
            this.panelDownloadLite = new System.Windows.Forms.Panel();
            this.linkLabelDownloadAlvavikLite = new RicherTextBox();
            this.pictureBoxDownloadLite = new System.Windows.Forms.PictureBox();
            this.buttonDownloadLite = new System.Windows.Forms.Button();
            this.labelDownloadAlvavikLite = new System.Windows.Forms.Label();
            this.panelContactSupport = new System.Windows.Forms.Panel();
            this.buttonContactTechnicalSupport = new System.Windows.Forms.Button();
            this.linkLabelTechnicalSupport = new System.Windows.Forms.Label();
            this.labelContactTechnicalSupport = new System.Windows.Forms.Label();
            this.pictureBoxContactSupport = new System.Windows.Forms.PictureBox();
            this.buttonDone = new System.Windows.Forms.Button();
            this.pictureBoxRepairUtility = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelScanPst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanPst)).BeginInit();
            this.panelScanOst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanOst)).BeginInit();
            this.panelOOBSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClearAlvavikDataFiles)).BeginInit();
            this.panelDownloadLite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDownloadLite)).BeginInit();
            this.panelContactSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContactSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepairUtility)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRepairUtilityHeaderText
            // 
            this.labelRepairUtilityHeaderText.AutoSize = true;
            this.labelRepairUtilityHeaderText.BackColor = System.Drawing.Color.Transparent;
            this.labelRepairUtilityHeaderText.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRepairUtilityHeaderText.ForeColor = System.Drawing.Color.White;
            this.labelRepairUtilityHeaderText.Location = new System.Drawing.Point(109, 46);
            this.labelRepairUtilityHeaderText.Name = "labelRepairUtilityHeaderText";
            this.labelRepairUtilityHeaderText.Size = new System.Drawing.Size(140, 27);
            this.labelRepairUtilityHeaderText.TabIndex = 3;
            this.labelRepairUtilityHeaderText.Text = "Repair Utility";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.flowLayoutPanel1.Controls.Add(this.panelScanPst);
            this.flowLayoutPanel1.Controls.Add(this.panelScanOst);
            this.flowLayoutPanel1.Controls.Add(this.panelOOBSync);
            this.flowLayoutPanel1.Controls.Add(this.panelDownloadLite);
            this.flowLayoutPanel1.Controls.Add(this.panelContactSupport);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 112);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(575, 255);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panelScanPst
            // 
            this.panelScanPst.BackColor = System.Drawing.Color.White;
            this.panelScanPst.Controls.Add(this.buttonScanPst);
            this.panelScanPst.Controls.Add(this.linkLabelScanPst);
            this.panelScanPst.Controls.Add(this.labelScanPst);
            this.panelScanPst.Controls.Add(this.pictureBoxScanPst);
            this.panelScanPst.Location = new System.Drawing.Point(0, 1);
            this.panelScanPst.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelScanPst.Name = "panelScanPst";
            this.panelScanPst.Size = new System.Drawing.Size(550, 120);
            this.panelScanPst.TabIndex = 0;
            this.panelScanPst.Visible = false;
            // 
            // buttonScanPst
            // 
            this.buttonScanPst.Location = new System.Drawing.Point(459, 6);
            this.buttonScanPst.Name = "buttonScanPst";
            this.buttonScanPst.Size = new System.Drawing.Size(81, 23);
            this.buttonScanPst.TabIndex = 0;
            this.buttonScanPst.Text = "Run Now";
            this.buttonScanPst.UseVisualStyleBackColor = true;
            this.buttonScanPst.Click += new System.EventHandler(this.buttonScanPst_Click);
            // 
            // linkLabelScanPst
            // 
            this.linkLabelScanPst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.linkLabelScanPst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelScanPst.Location = new System.Drawing.Point(55, 29);
            this.linkLabelScanPst.Name = "linkLabelScanPst";
            this.linkLabelScanPst.ReadOnly = true;
            this.linkLabelScanPst.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.linkLabelScanPst.Size = new System.Drawing.Size(366, 86);
            this.linkLabelScanPst.TabIndex = 2;
            this.linkLabelScanPst.Text = "";
            this.linkLabelScanPst.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.linkLabelScanPst_LinkClicked);
            // 
            // labelScanPst
            // 
            this.labelScanPst.AutoSize = true;
            this.labelScanPst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScanPst.Location = new System.Drawing.Point(55, 10);
            this.labelScanPst.Name = "labelScanPst";
            this.labelScanPst.Size = new System.Drawing.Size(107, 13);
            this.labelScanPst.TabIndex = 1;
            this.labelScanPst.Text = "Run ScanPST.exe.";
            // 
            // pictureBoxScanPst
            // 
            this.pictureBoxScanPst.Image = global::UninstallerWizard.Properties.Resources.repair_alert;
            this.pictureBoxScanPst.Location = new System.Drawing.Point(18, 6);
            this.pictureBoxScanPst.Name = "pictureBoxScanPst";
            this.pictureBoxScanPst.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxScanPst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxScanPst.TabIndex = 0;
            this.pictureBoxScanPst.TabStop = false;
            // 
            // panelScanOst
            // 
            this.panelScanOst.BackColor = System.Drawing.Color.White;
            this.panelScanOst.Controls.Add(this.buttonScanOST);
            this.panelScanOst.Controls.Add(this.linkLabelScanOst);
            this.panelScanOst.Controls.Add(this.labelScanOst);
            this.panelScanOst.Controls.Add(this.pictureBoxScanOst);
            this.panelScanOst.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelScanOst.Location = new System.Drawing.Point(0, 122);
            this.panelScanOst.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelScanOst.Name = "panelScanOst";
            this.panelScanOst.Size = new System.Drawing.Size(550, 120);
            this.panelScanOst.TabIndex = 1;
            this.panelScanOst.Visible = false;
            // 
            // buttonScanOST
            // 
            this.buttonScanOST.Location = new System.Drawing.Point(459, 5);
            this.buttonScanOST.Name = "buttonScanOST";
            this.buttonScanOST.Size = new System.Drawing.Size(81, 23);
            this.buttonScanOST.TabIndex = 0;
            this.buttonScanOST.Text = "Run Now";
            this.buttonScanOST.UseVisualStyleBackColor = true;
            this.buttonScanOST.Click += new System.EventHandler(this.buttonScanOST_Click);
            // 
            // linkLabelScanOst
            // 
            this.linkLabelScanOst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.linkLabelScanOst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelScanOst.Location = new System.Drawing.Point(55, 29);
            this.linkLabelScanOst.Name = "linkLabelScanOst";
            this.linkLabelScanOst.ReadOnly = true;
            this.linkLabelScanOst.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.linkLabelScanOst.Size = new System.Drawing.Size(366, 86);
            this.linkLabelScanOst.TabIndex = 2;
            this.linkLabelScanOst.Text = "";
            this.linkLabelScanOst.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.linkLabelScanOst_LinkClicked);
            // 
            // labelScanOst
            // 
            this.labelScanOst.AutoSize = true;
            this.labelScanOst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScanOst.Location = new System.Drawing.Point(55, 10);
            this.labelScanOst.Name = "labelScanOst";
            this.labelScanOst.Size = new System.Drawing.Size(108, 13);
            this.labelScanOst.TabIndex = 1;
            this.labelScanOst.Text = "Run ScanOST.exe.";
            // 
            // pictureBoxScanOst
            // 
            this.pictureBoxScanOst.Image = global::UninstallerWizard.Properties.Resources.repair_alert;
            this.pictureBoxScanOst.Location = new System.Drawing.Point(18, 5);
            this.pictureBoxScanOst.Name = "pictureBoxScanOst";
            this.pictureBoxScanOst.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxScanOst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxScanOst.TabIndex = 1;
            this.pictureBoxScanOst.TabStop = false;
            // 
            // panelOOBSync
            // 
            this.panelOOBSync.BackColor = System.Drawing.Color.White;
            this.panelOOBSync.Controls.Add(this.linkLabelClearAlvavikDataFiles);
            this.panelOOBSync.Controls.Add(this.buttonDeleteAlvavikDataFiles);
            this.panelOOBSync.Controls.Add(this.labelClearAlvavikDataFiles);
            this.panelOOBSync.Controls.Add(this.pictureBoxClearAlvavikDataFiles);
            this.panelOOBSync.Location = new System.Drawing.Point(0, 243);
            this.panelOOBSync.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelOOBSync.Name = "panelOOBSync";
            this.panelOOBSync.Size = new System.Drawing.Size(550, 63);
            this.panelOOBSync.TabIndex = 2;
            this.panelOOBSync.Visible = false;
            // 
            // linkLabelClearAlvavikDataFiles
            // 
            this.linkLabelClearAlvavikDataFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.linkLabelClearAlvavikDataFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClearAlvavikDataFiles.Location = new System.Drawing.Point(58, 29);
            this.linkLabelClearAlvavikDataFiles.Name = "linkLabelClearAlvavikDataFiles";
            this.linkLabelClearAlvavikDataFiles.ReadOnly = true;
            this.linkLabelClearAlvavikDataFiles.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.linkLabelClearAlvavikDataFiles.Size = new System.Drawing.Size(366, 34);
            this.linkLabelClearAlvavikDataFiles.TabIndex = 2;
            this.linkLabelClearAlvavikDataFiles.Text = "";
            // 
            // buttonDeleteAlvavikDataFiles
            // 
            this.buttonDeleteAlvavikDataFiles.Location = new System.Drawing.Point(459, 5);
            this.buttonDeleteAlvavikDataFiles.Name = "buttonDeleteAlvavikDataFiles";
            this.buttonDeleteAlvavikDataFiles.Size = new System.Drawing.Size(81, 23);
            this.buttonDeleteAlvavikDataFiles.TabIndex = 0;
            this.buttonDeleteAlvavikDataFiles.Text = "Run Now";
            this.buttonDeleteAlvavikDataFiles.UseVisualStyleBackColor = true;
            this.buttonDeleteAlvavikDataFiles.Click += new System.EventHandler(this.buttonDeleteAlvavikDataFiles_Click);
            // 
            // labelClearAlvavikDataFiles
            // 
            this.labelClearAlvavikDataFiles.AutoSize = true;
            this.labelClearAlvavikDataFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClearAlvavikDataFiles.Location = new System.Drawing.Point(55, 10);
            this.labelClearAlvavikDataFiles.Name = "labelClearAlvavikDataFiles";
            this.labelClearAlvavikDataFiles.Size = new System.Drawing.Size(128, 13);
            this.labelClearAlvavikDataFiles.TabIndex = 1;
            this.labelClearAlvavikDataFiles.Text = "Clear Alvavik Data Files";
            // 
            // pictureBoxClearAlvavikDataFiles
            // 
            this.pictureBoxClearAlvavikDataFiles.Image = global::UninstallerWizard.Properties.Resources.repair_alert;
            this.pictureBoxClearAlvavikDataFiles.Location = new System.Drawing.Point(18, 5);
            this.pictureBoxClearAlvavikDataFiles.Name = "pictureBoxClearAlvavikDataFiles";
            this.pictureBoxClearAlvavikDataFiles.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxClearAlvavikDataFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClearAlvavikDataFiles.TabIndex = 1;
            this.pictureBoxClearAlvavikDataFiles.TabStop = false;
            // 
            // panelDownloadLite
            // 
            this.panelDownloadLite.BackColor = System.Drawing.Color.White;
            this.panelDownloadLite.Controls.Add(this.linkLabelDownloadAlvavikLite);
            this.panelDownloadLite.Controls.Add(this.pictureBoxDownloadLite);
            this.panelDownloadLite.Controls.Add(this.buttonDownloadLite);
            this.panelDownloadLite.Controls.Add(this.labelDownloadAlvavikLite);
            this.panelDownloadLite.Location = new System.Drawing.Point(0, 307);
            this.panelDownloadLite.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelDownloadLite.Name = "panelDownloadLite";
            this.panelDownloadLite.Size = new System.Drawing.Size(550, 63);
            this.panelDownloadLite.TabIndex = 3;
            // 
            // linkLabelDownloadAlvavikLite
            // 
            this.linkLabelDownloadAlvavikLite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.linkLabelDownloadAlvavikLite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelDownloadAlvavikLite.Location = new System.Drawing.Point(55, 29);
            this.linkLabelDownloadAlvavikLite.Name = "linkLabelDownloadAlvavikLite";
            this.linkLabelDownloadAlvavikLite.ReadOnly = true;
            this.linkLabelDownloadAlvavikLite.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.linkLabelDownloadAlvavikLite.Size = new System.Drawing.Size(366, 34);
            this.linkLabelDownloadAlvavikLite.TabIndex = 3;
            this.linkLabelDownloadAlvavikLite.Text = "";
            // 
            // pictureBoxDownloadLite
            // 
            this.pictureBoxDownloadLite.Image = global::UninstallerWizard.Properties.Resources.repair_info;
            this.pictureBoxDownloadLite.Location = new System.Drawing.Point(18, 10);
            this.pictureBoxDownloadLite.Name = "pictureBoxDownloadLite";
            this.pictureBoxDownloadLite.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxDownloadLite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDownloadLite.TabIndex = 6;
            this.pictureBoxDownloadLite.TabStop = false;
            // 
            // buttonDownloadLite
            // 
            this.buttonDownloadLite.Location = new System.Drawing.Point(459, 5);
            this.buttonDownloadLite.Name = "buttonDownloadLite";
            this.buttonDownloadLite.Size = new System.Drawing.Size(81, 23);
            this.buttonDownloadLite.TabIndex = 0;
            this.buttonDownloadLite.Text = "Download";
            this.buttonDownloadLite.UseVisualStyleBackColor = true;
            this.buttonDownloadLite.Click += new System.EventHandler(this.buttonDownloadLite_Click);
            // 
            // labelDownloadAlvavikLite
            // 
            this.labelDownloadAlvavikLite.AutoSize = true;
            this.labelDownloadAlvavikLite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDownloadAlvavikLite.Location = new System.Drawing.Point(55, 10);
            this.labelDownloadAlvavikLite.Name = "labelDownloadAlvavikLite";
            this.labelDownloadAlvavikLite.Size = new System.Drawing.Size(120, 13);
            this.labelDownloadAlvavikLite.TabIndex = 1;
            this.labelDownloadAlvavikLite.Text = "Download Alvavik Lite";
            // 
            // panelContactSupport
            // 
            this.panelContactSupport.BackColor = System.Drawing.Color.White;
            this.panelContactSupport.Controls.Add(this.buttonContactTechnicalSupport);
            this.panelContactSupport.Controls.Add(this.linkLabelTechnicalSupport);
            this.panelContactSupport.Controls.Add(this.labelContactTechnicalSupport);
            this.panelContactSupport.Controls.Add(this.pictureBoxContactSupport);
            this.panelContactSupport.Location = new System.Drawing.Point(0, 371);
            this.panelContactSupport.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelContactSupport.Name = "panelContactSupport";
            this.panelContactSupport.Size = new System.Drawing.Size(550, 72);
            this.panelContactSupport.TabIndex = 3;
            // 
            // buttonContactTechnicalSupport
            // 
            this.buttonContactTechnicalSupport.Location = new System.Drawing.Point(459, 6);
            this.buttonContactTechnicalSupport.Name = "buttonContactTechnicalSupport";
            this.buttonContactTechnicalSupport.Size = new System.Drawing.Size(81, 23);
            this.buttonContactTechnicalSupport.TabIndex = 0;
            this.buttonContactTechnicalSupport.Text = "Contact";
            this.buttonContactTechnicalSupport.UseVisualStyleBackColor = true;
            this.buttonContactTechnicalSupport.Click += new System.EventHandler(this.buttonContactTechnicalSupport_Click);
            // 
            // linkLabelTechnicalSupport
            // 
            this.linkLabelTechnicalSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelTechnicalSupport.Location = new System.Drawing.Point(55, 30);
            this.linkLabelTechnicalSupport.Name = "linkLabelTechnicalSupport";
            this.linkLabelTechnicalSupport.Size = new System.Drawing.Size(369, 42);
            this.linkLabelTechnicalSupport.TabIndex = 2;
            this.linkLabelTechnicalSupport.TabStop = true;
            this.linkLabelTechnicalSupport.Text = "Still having problems?  Try contacting our support team.";
            // 
            // labelContactTechnicalSupport
            // 
            this.labelContactTechnicalSupport.AutoSize = true;
            this.labelContactTechnicalSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContactTechnicalSupport.Location = new System.Drawing.Point(55, 11);
            this.labelContactTechnicalSupport.Name = "labelContactTechnicalSupport";
            this.labelContactTechnicalSupport.Size = new System.Drawing.Size(158, 13);
            this.labelContactTechnicalSupport.TabIndex = 1;
            this.labelContactTechnicalSupport.Text = "Contact Technical Support.";
            // 
            // pictureBoxContactSupport
            // 
            this.pictureBoxContactSupport.Image = global::UninstallerWizard.Properties.Resources.repair_info;
            this.pictureBoxContactSupport.Location = new System.Drawing.Point(18, 6);
            this.pictureBoxContactSupport.Name = "pictureBoxContactSupport";
            this.pictureBoxContactSupport.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxContactSupport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxContactSupport.TabIndex = 5;
            this.pictureBoxContactSupport.TabStop = false;
            // 
            // buttonDone
            // 
            this.buttonDone.Location = new System.Drawing.Point(400, 375);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(75, 23);
            this.buttonDone.TabIndex = 1;
            this.buttonDone.Text = "&Continue";
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // pictureBoxRepairUtility
            // 
            this.pictureBoxRepairUtility.Image = global::UninstallerWizard.Properties.Resources.banner_repair;
            this.pictureBoxRepairUtility.Location = new System.Drawing.Point(12, 15);
            this.pictureBoxRepairUtility.Name = "pictureBoxRepairUtility";
            this.pictureBoxRepairUtility.Size = new System.Drawing.Size(575, 90);
            this.pictureBoxRepairUtility.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRepairUtility.TabIndex = 2;
            this.pictureBoxRepairUtility.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(481, 375);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // RepairUtility
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDone);
            this.Controls.Add(this.labelRepairUtilityHeaderText);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBoxRepairUtility);
            this.Name = "RepairUtility";
            this.Size = new System.Drawing.Size(600, 414);
            this.Load += new System.EventHandler(this.RepairUtility_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelScanPst.ResumeLayout(false);
            this.panelScanPst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanPst)).EndInit();
            this.panelScanOst.ResumeLayout(false);
            this.panelScanOst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScanOst)).EndInit();
            this.panelOOBSync.ResumeLayout(false);
            this.panelOOBSync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClearAlvavikDataFiles)).EndInit();
            this.panelDownloadLite.ResumeLayout(false);
            this.panelDownloadLite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDownloadLite)).EndInit();
            this.panelContactSupport.ResumeLayout(false);
            this.panelContactSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContactSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepairUtility)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
