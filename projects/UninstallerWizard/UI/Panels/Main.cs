/*
 * Builds the wizard's starting menu of four white rows (update, repair, disable and remove), each
 * with a header, a description, a button and a picture that runs the same handler as the button.
 * The constructor builds the controls and then replaces their designer text with localized
 * strings. On load an update check starts with EnableUpdatePanel as its callback. That callback
 * moves onto the UI thread, fills the update row and may change the URL the update button opens.
 * The other buttons disable, uninstall or switch views through ViewController, and they log any
 * exception and show a localized error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UninstallerWizard.Library;
using UninstallerWizard.Properties;

namespace UninstallerWizard.UI.Panels
{
    /// <summary>
    /// User control for the wizard's first page; apart from its controls, its only instance state
    /// is the update URL.
    /// </summary>
    public class Main : UserControl
    {
        private IContainer components = null;
        private Panel panelUnInstall;
        private LinkLabel linkLabelRemoveText;
        private Button buttonRemove;
        private Label labelRemoveHeader;
        private PictureBox pictureBoxRemove;
        private Panel panelDisable;
        private Button buttonDisable;
        private Label labelDisableText;
        private Label labelDisableHeader;
        private PictureBox pictureBoxDisable;
        private Panel panelRepair;
        private Button buttonRepair;
        private Label labelRepairText;
        private Label labelRepairHeader;
        private PictureBox pictureBoxRepair;
        private Panel panelUpdate;
        private Button buttonUpdate;
        /// <summary>
        /// Read-only, borderless rich text box styled to look like a label, so the update
        /// description can raise LinkClicked.
        /// </summary>
        private RicherTextBox labelUpdateText;
        private Label labelUpdateHeader;
        private PictureBox pictureBoxUpdate;

        public Main()
        {
            InitializeComponent();
            // Must come second: the controls are null until InitializeComponent creates them, and
            // running it afterwards also lets the localized text overwrite the designer defaults.
            InitializeStrings();
        }

        /// <summary>
        /// The update header and description are left out here because EnableUpdatePanel fills them
        /// once the check reports back.
        /// </summary>
        void InitializeStrings()
        {
            linkLabelRemoveText.Text = AlvavikResources.Intl.UninstallWizard_Main_LinkLabelRemove;
            buttonRemove.Text = AlvavikResources.Intl.UninstallWizard_Main_RemoveBtn;
            labelRemoveHeader.Text = AlvavikResources.Intl.UninstallWizard_Main_UninstallHeader;
            buttonDisable.Text = AlvavikResources.Intl.UninstallWizard_Main_DisableBtn;
            labelDisableText.Text = AlvavikResources.Intl.UninstallWizard_Main_DisableDescription;
            labelDisableHeader.Text = AlvavikResources.Intl.UninstallWizard_Main_DisableHeader;
            buttonRepair.Text = AlvavikResources.Intl.UninstallWizard_Main_RepairBtn;
            labelRepairText.Text = AlvavikResources.Intl.UninstallWizard_Main_RepairDescription;
            labelRepairHeader.Text = AlvavikResources.Intl.UninstallWizard_Main_RepairHeader;
            buttonUpdate.Text = AlvavikResources.Intl.UninstallWizard_Main_UpdateBtn;
        }

        /// <summary>
        /// Default target of the update button and its picture; replaced only when the check says
        /// an update is needed and supplies a non-empty download URL.
        /// </summary>
        string m_updateAlvavikUrl = "http://www.alvavik.example";
        /// <summary>
        /// Static initializers run once per type, so these two strings are read from the resources
        /// in whatever culture is current at that moment.
        /// </summary>
        static string k_unableToGetUpdatesHeader = AlvavikResources.Intl.UninstallWizard_Main_UpdateCheckError;
        static string k_unableToGetUpdatesText = AlvavikResources.Intl.UninstallWizard_Main_NetworkError;

        private void Main_Load(object sender, EventArgs e)
        {
            try
            {
                // Failures are only logged, so a failed start leaves the update row with its empty
                // header and its button hidden, as the designer set them.
                Utilities.CheckForAlvavikUpdate(EnableUpdatePanel);
                
            }
            catch (Exception ex)
            {
                Logging.LogException("Problem during load/initialize", ex);
            }
        }

        /// <summary>
        /// Enables the panel for checking for Alvavik updates/downloads.  Takes info which is 
        /// needed to show whether new version available and what info should be shown.
        /// </summary>
        void EnableUpdatePanel(Utilities.UpdateInfo info)
        {
            // BeginInvoke queues the body on the thread that owns the control's handle, so the
            // callback may arrive on any thread; it returns without waiting.
            BeginInvoke(new MethodInvoker(() =>
            {
                string descText = string.Empty;
                // Server error case
                if (info == null || string.IsNullOrEmpty(info.Result) || !info.Result.Equals("1"))
                {
                    labelUpdateHeader.Text = k_unableToGetUpdatesHeader;
                    descText = k_unableToGetUpdatesText;

                    buttonUpdate.Enabled = false;
                    panelUpdate.Enabled = false;
                }
                else if (info.UserNeedsUpdate)
                {
                    labelUpdateHeader.Text = AlvavikResources.Intl.UninstallWizard_Main_UpdateAvailable;
                    buttonUpdate.Enabled = true;
                    buttonUpdate.Visible = true;
                    descText = info.DescriptionOfNewVersion;
                    if (!string.IsNullOrEmpty(info.DownloadUrl))
                        m_updateAlvavikUrl = info.DownloadUrl;
                }
                else
                {
                    labelUpdateHeader.Text = AlvavikResources.Intl.UninstallWizard_Main_YouAreUpdated;
                    descText = info.DescriptionOfOldVersion;
                    // The picture stays clickable and still opens m_updateAlvavikUrl, because its
                    // handler calls buttonUpdate_Click directly.
                    buttonUpdate.Visible = false;
                }

                // Appended in every branch after a line break, so the error and up-to-date texts
                // also end with this line.
                descText += Environment.NewLine + AlvavikResources.IntlUtils.StringFormat(
                                                        AlvavikResources.Intl.UninstallWizard_Main_AlvavikLiteText, "alvavikLite");

                labelUpdateText.Text = descText;
                labelUpdateText.LinkClicked += new LinkClickedEventHandler(labelUpdateText_LinkClicked);
            }));
        }

        /// <summary>
        /// Logs failures without showing a message box, unlike the button handlers.
        /// </summary>
        void labelUpdateText_LinkClicked(object sender, LinkClickedEventArgs e)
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
        /// Each picture handler reuses its button's handler with the picture as sender, so both
        /// share one error path.
        /// </summary>
        private void pictureBoxUpdate_Click(object sender, EventArgs e)
        {
            this.buttonUpdate_Click(sender, e);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.OpenWebUrl(m_updateAlvavikUrl);
            }
            catch (Exception ex)
            {
                Logging.LogException("Update button problem", ex);
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_Main_UpdateError);
            }
        }

        private void buttonRepair_Click(object sender, EventArgs e)
        {
            try
            {
                ViewController.SetView(ViewController.eMainViews.RepairUtility);
            }
            catch (Exception ex)
            {
                Logging.LogException("Repair button problem", ex);
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_Main_RepairError);
            }
        }

        private void pictureBoxRepair_Click(object sender, EventArgs e)
        {
            this.buttonRepair_Click(sender, e);
        }

        private void buttonDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // The view switches to the confirmation only after the disable call returns; if it
                // throws, the menu stays and an error message appears.
                Utilities.DisableAlvavik();
                ViewController.SetView(ViewController.eMainViews.ConfirmDisableAlvavik);
            }
            catch (Exception ex)
            {
                Logging.LogException("Disable button problem", ex);
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_Main_DisableError);
            }
        }

        private void pictureBoxDisable_Click(object sender, EventArgs e)
        {
            this.buttonDisable_Click(sender, e);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // The main form closes only if the uninstall call returns without throwing.
                Utilities.RunAlvavikUninstall();
                ViewController.MainForm.Close();
            }
            catch (Exception ex)
            {
                Logging.LogException("Remove button problem", ex);
                MessageBox.Show(AlvavikResources.Intl.UninstallWizard_Main_RemoveError);
            }
        }

        private void pictureBoxRemove_Click(object sender, EventArgs e)
        {
            this.buttonRemove_Click(sender, e);
        }

        private void linkLabelRemoveText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The FAQ path uses the web-supported culture's name in lower case, so each culture
            // opens its own page.
            Utilities.OpenWebUrl("http://www.alvavik.example/" +
                AlvavikResources.IntlUtils.WebSupportedCulture.ToString().ToLowerInvariant() + "/support/faq/36");
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned a container, so this branch is skipped and base.Dispose
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks four 567 by 90 rows at y 15, 114, 212 and 310, with update first in tab order;
        /// InitializeStrings later overwrites the English text, and EnableUpdatePanel fills the
        /// update row.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelUnInstall = new Panel();
            this.buttonRemove = new Button();
            this.linkLabelRemoveText = new LinkLabel();
            this.labelRemoveHeader = new Label();
            this.pictureBoxRemove = new PictureBox();
            this.panelDisable = new Panel();
            this.buttonDisable = new Button();
            this.labelDisableText = new Label();
            this.labelDisableHeader = new Label();
            this.pictureBoxDisable = new PictureBox();
            this.panelRepair = new Panel();
            this.buttonRepair = new Button();
            this.labelRepairText = new Label();
            this.labelRepairHeader = new Label();
            this.pictureBoxRepair = new PictureBox();
            this.panelUpdate = new Panel();
            this.buttonUpdate = new Button();
            this.labelUpdateText = new RicherTextBox();
            this.labelUpdateHeader = new Label();
            this.pictureBoxUpdate = new PictureBox();
            this.panelUnInstall.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxRemove)).BeginInit();
            this.panelDisable.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxDisable)).BeginInit();
            this.panelRepair.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxRepair)).BeginInit();
            this.panelUpdate.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUnInstall
            // 
            this.panelUnInstall.BackColor = Color.White;
            this.panelUnInstall.Controls.Add(this.buttonRemove);
            this.panelUnInstall.Controls.Add(this.linkLabelRemoveText);
            this.panelUnInstall.Controls.Add(this.labelRemoveHeader);
            this.panelUnInstall.Controls.Add(this.pictureBoxRemove);
            this.panelUnInstall.Location = new Point(12, 310);
            this.panelUnInstall.Name = "panelUnInstall";
            this.panelUnInstall.Size = new Size(567, 90);
            this.panelUnInstall.TabIndex = 7;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new Point(465, 31);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(91, 23);
            this.buttonRemove.TabIndex = 0;
            this.buttonRemove.Text = "&Remove...";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // linkLabelRemoveText
            // 
            this.linkLabelRemoveText.LinkArea = new LinkArea(0, 0);
            this.linkLabelRemoveText.Location = new Point(160, 46);
            this.linkLabelRemoveText.Name = "linkLabelRemoveText";
            this.linkLabelRemoveText.Size = new Size(283, 41);
            this.linkLabelRemoveText.TabIndex = 2;
            this.linkLabelRemoveText.Text = "Click \"Uninstall\" to remove Alvavik and all its components. ";
            this.linkLabelRemoveText.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelRemoveText_LinkClicked);
            // 
            // labelRemoveHeader
            // 
            this.labelRemoveHeader.AutoSize = true;
            this.labelRemoveHeader.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.labelRemoveHeader.ForeColor = Color.FromArgb(191, 217, 0);
            this.labelRemoveHeader.Location = new Point(160, 18);
            this.labelRemoveHeader.Name = "labelRemoveHeader";
            this.labelRemoveHeader.Size = new Size(122, 22);
            this.labelRemoveHeader.TabIndex = 1;
            this.labelRemoveHeader.Text = "Uninstall Alvavik";
            // 
            // pictureBoxRemove
            // 
            this.pictureBoxRemove.Image = Resources.menu_uninstall;
            this.pictureBoxRemove.Location = new Point(0, 0);
            this.pictureBoxRemove.Name = "pictureBoxRemove";
            this.pictureBoxRemove.Size = new Size(150, 90);
            this.pictureBoxRemove.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxRemove.TabIndex = 4;
            this.pictureBoxRemove.TabStop = false;
            this.pictureBoxRemove.Click += new EventHandler(this.pictureBoxRemove_Click);
            // 
            // panelDisable
            // 
            this.panelDisable.BackColor = Color.White;
            this.panelDisable.Controls.Add(this.buttonDisable);
            this.panelDisable.Controls.Add(this.labelDisableText);
            this.panelDisable.Controls.Add(this.labelDisableHeader);
            this.panelDisable.Controls.Add(this.pictureBoxDisable);
            this.panelDisable.Location = new Point(12, 212);
            this.panelDisable.Name = "panelDisable";
            this.panelDisable.Size = new Size(567, 90);
            this.panelDisable.TabIndex = 6;
            // 
            // buttonDisable
            // 
            this.buttonDisable.Location = new Point(465, 31);
            this.buttonDisable.Name = "buttonDisable";
            this.buttonDisable.Size = new Size(91, 23);
            this.buttonDisable.TabIndex = 0;
            this.buttonDisable.Text = "&Disable...";
            this.buttonDisable.UseVisualStyleBackColor = true;
            this.buttonDisable.Click += new EventHandler(this.buttonDisable_Click);
            // 
            // labelDisableText
            // 
            this.labelDisableText.Location = new Point(160, 45);
            this.labelDisableText.Name = "labelDisableText";
            this.labelDisableText.Size = new Size(283, 41);
            this.labelDisableText.TabIndex = 2;
            this.labelDisableText.Text = "Temporarily disable Alvavik to help diagnose issues with Outlook";
            // 
            // labelDisableHeader
            // 
            this.labelDisableHeader.AutoSize = true;
            this.labelDisableHeader.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.labelDisableHeader.ForeColor = Color.FromArgb(191, 217, 0);
            this.labelDisableHeader.Location = new Point(160, 18);
            this.labelDisableHeader.Name = "labelDisableHeader";
            this.labelDisableHeader.Size = new Size(213, 22);
            this.labelDisableHeader.TabIndex = 1;
            this.labelDisableHeader.Text = "Turn Alvavik off temporarily";
            // 
            // pictureBoxDisable
            // 
            this.pictureBoxDisable.Image = Resources.menu_disable;
            this.pictureBoxDisable.Location = new Point(0, 0);
            this.pictureBoxDisable.Name = "pictureBoxDisable";
            this.pictureBoxDisable.Size = new Size(150, 90);
            this.pictureBoxDisable.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxDisable.TabIndex = 4;
            this.pictureBoxDisable.TabStop = false;
            this.pictureBoxDisable.Click += new EventHandler(this.pictureBoxDisable_Click);
            // 
            // panelRepair
            // 
            this.panelRepair.BackColor = Color.White;
            this.panelRepair.Controls.Add(this.buttonRepair);
            this.panelRepair.Controls.Add(this.labelRepairText);
            this.panelRepair.Controls.Add(this.labelRepairHeader);
            this.panelRepair.Controls.Add(this.pictureBoxRepair);
            this.panelRepair.Location = new Point(12, 114);
            this.panelRepair.Name = "panelRepair";
            this.panelRepair.Size = new Size(567, 90);
            this.panelRepair.TabIndex = 5;
            // 
            // buttonRepair
            // 
            this.buttonRepair.Location = new Point(465, 31);
            this.buttonRepair.Name = "buttonRepair";
            this.buttonRepair.Size = new Size(91, 23);
            this.buttonRepair.TabIndex = 0;
            this.buttonRepair.Text = "&Repair...";
            this.buttonRepair.UseVisualStyleBackColor = true;
            this.buttonRepair.Click += new EventHandler(this.buttonRepair_Click);
            // 
            // labelRepairText
            // 
            this.labelRepairText.Location = new Point(160, 45);
            this.labelRepairText.Name = "labelRepairText";
            this.labelRepairText.Size = new Size(283, 41);
            this.labelRepairText.TabIndex = 2;
            this.labelRepairText.Text = "Try running our utility that checks for potential issues and repairs Outlook's mail database";
            // 
            // labelRepairHeader
            // 
            this.labelRepairHeader.AutoSize = true;
            this.labelRepairHeader.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.labelRepairHeader.ForeColor = Color.FromArgb(191, 217, 0);
            this.labelRepairHeader.Location = new Point(160, 18);
            this.labelRepairHeader.Name = "labelRepairHeader";
            this.labelRepairHeader.Size = new Size(229, 22);
            this.labelRepairHeader.TabIndex = 1;
            this.labelRepairHeader.Text = "Having problems with Alvavik?";
            // 
            // pictureBoxRepair
            // 
            this.pictureBoxRepair.Image = Resources.menu_repair;
            this.pictureBoxRepair.Location = new Point(0, 0);
            this.pictureBoxRepair.Name = "pictureBoxRepair";
            this.pictureBoxRepair.Size = new Size(150, 90);
            this.pictureBoxRepair.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxRepair.TabIndex = 4;
            this.pictureBoxRepair.TabStop = false;
            this.pictureBoxRepair.Click += new EventHandler(this.pictureBoxRepair_Click);
            // 
            // panelUpdate
            // 
            this.panelUpdate.BackColor = Color.White;
            this.panelUpdate.Controls.Add(this.buttonUpdate);
            this.panelUpdate.Controls.Add(this.labelUpdateText);
            this.panelUpdate.Controls.Add(this.labelUpdateHeader);
            this.panelUpdate.Controls.Add(this.pictureBoxUpdate);
            this.panelUpdate.Location = new Point(12, 15);
            this.panelUpdate.Name = "panelUpdate";
            this.panelUpdate.Size = new Size(567, 90);
            this.panelUpdate.TabIndex = 4;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new Point(465, 31);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(91, 23);
            this.buttonUpdate.TabIndex = 0;
            this.buttonUpdate.Text = "&Update...";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Visible = false;
            this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
            // 
            // labelUpdateText
            // 
            this.labelUpdateText.BorderStyle = BorderStyle.None;
            this.labelUpdateText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateText.Location = new Point(160, 45);
            this.labelUpdateText.ScrollBars = RichTextBoxScrollBars.None;
            this.labelUpdateText.ReadOnly = true;
            this.labelUpdateText.Name = "labelUpdateText";
            this.labelUpdateText.Size = new Size(283, 41);
            this.labelUpdateText.TabIndex = 2;
            // 
            // labelUpdateHeader
            // 
            this.labelUpdateHeader.AutoSize = true;
            this.labelUpdateHeader.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            this.labelUpdateHeader.ForeColor = Color.FromArgb(191, 217, 0);
            this.labelUpdateHeader.Location = new Point(160, 18);
            this.labelUpdateHeader.Name = "labelUpdateHeader";
            this.labelUpdateHeader.Size = new Size(0, 22);
            this.labelUpdateHeader.TabIndex = 1;
            // 
            // pictureBoxUpdate
            // 
            this.pictureBoxUpdate.Image = Resources.menu_update;
            this.pictureBoxUpdate.Location = new Point(0, 0);
            this.pictureBoxUpdate.Name = "pictureBoxUpdate";
            this.pictureBoxUpdate.Size = new Size(150, 90);
            this.pictureBoxUpdate.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxUpdate.TabIndex = 0;
            this.pictureBoxUpdate.TabStop = false;
            this.pictureBoxUpdate.Click += new EventHandler(this.pictureBoxUpdate_Click);
            // 
            // Main
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.panelUnInstall);
            this.Controls.Add(this.panelDisable);
            this.Controls.Add(this.panelRepair);
            this.Controls.Add(this.panelUpdate);
            this.Name = "Main";
            this.Size = new Size(592, 414);
            this.Load += new EventHandler(this.Main_Load);
            this.panelUnInstall.ResumeLayout(false);
            this.panelUnInstall.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxRemove)).EndInit();
            this.panelDisable.ResumeLayout(false);
            this.panelDisable.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxDisable)).EndInit();
            this.panelRepair.ResumeLayout(false);
            this.panelRepair.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxRepair)).EndInit();
            this.panelUpdate.ResumeLayout(false);
            this.panelUpdate.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxUpdate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
