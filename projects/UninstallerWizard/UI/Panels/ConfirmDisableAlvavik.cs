/*
 * Wizard panel shown once Alvavik is disabled. Each time it becomes visible it sends the
 * sidebar-disabled notice through Utilities. OK tries to start Outlook and then closes the main
 * form even if the start failed, since that failure is only logged. Undo re-enables Alvavik and
 * switches back to the Main view. If re-enabling throws, the user stays on this panel and sees an
 * error message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UninstallerWizard.Library;
using AlvavikResources;

namespace UninstallerWizard.UI.Panels
{
    /// <summary>
    /// Shown after Disable has set SuppressOnStartup: tells the maker's server, then lets the user
    /// start Outlook and close the wizard, or undo.
    /// </summary>
    public class ConfirmDisableAlvavik : UserControl
    {
        public ConfirmDisableAlvavik()
        {
            InitializeComponent();
            labelHeaderText.Text = Intl.UninstallWizard_ConfirmDisableAlvavik_Header;
            labelTitle.Text = Intl.UninstallWizard_ConfirmDisableAlvavik_Description;
            buttonUndo.Text = Intl.UninstallWizard_ConfirmDisableAlvavik_UndoBtn;
            // The OK button reuses the repair utility's Done text rather than a text of its own.
            buttonOK.Text = Intl.UninstallWizard_RepairUtilityComplete_DoneBtn;
        }

        /// <summary>
        /// Runs on every visibility change, so showing the panel again sends the notice again;
        /// hiding it sends nothing.
        /// </summary>
        private void ConfirmDisableAlvavik_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                Utilities.NotifyAlvavikSidebarDisabled();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.LaunchOutlook();
            }
            catch (Exception ex)
            {
                Logging.LogException("Launch Outlook", ex);
            }
            // Reached whether or not LaunchOutlook threw, so the wizard always closes from here.
            ViewController.MainForm.Close();
        }

        private void buttonUndo_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.EnableAlvavik();
                // Runs only when EnableAlvavik returned normally; a throw skips the view change
                // and goes to the message below.
                ViewController.SetView(ViewController.eMainViews.Main);
            }
            catch (Exception ex)
            {
                Logging.LogException("Undo disable", ex);
                MessageBox.Show(Intl.UninstallWizard_Main_DisableError);
            }
        }

        private void InitializeComponent()
        {
            this.labelHeaderText = new Label();
            this.pictureBoxBanner = new PictureBox();
            this.labelTitle = new Label();
            this.panel1 = new Panel();
            this.buttonUndo = new Button();
            this.buttonOK = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHeaderText
            // 
            this.labelHeaderText.AutoSize = true;
            this.labelHeaderText.BackColor = Color.Transparent;
            this.labelHeaderText.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.labelHeaderText.ForeColor = Color.White;
            this.labelHeaderText.Location = new Point(97, 31);
            this.labelHeaderText.Name = "labelHeaderText";
            this.labelHeaderText.Size = new Size(140, 27);
            // 
            // pictureBoxBanner
            // 
            this.pictureBoxBanner.Controls.Add(this.labelHeaderText);
            this.pictureBoxBanner.Image = global::UninstallerWizard.Properties.Resources.banner_repair;
            this.pictureBoxBanner.Location = new Point(12, 15);
            this.pictureBoxBanner.Name = "pictureBoxBanner";
            this.pictureBoxBanner.Size = new Size(575, 90);
            this.pictureBoxBanner.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBanner.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelTitle.Location = new Point(60, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(414, 60);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new Point(12, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(575, 255);
            // 
            // buttonUndo
            // 
            this.buttonUndo.Location = new Point(509, 375);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new Size(75, 23);
            this.buttonUndo.TabIndex = 1;
            this.buttonUndo.UseVisualStyleBackColor = true;
            this.buttonUndo.Click += new EventHandler(this.buttonUndo_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(428, 375);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // ConfirmDisableAlvavik
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonUndo);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxBanner);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "ConfirmDisableAlvavik";
            this.Size = new Size(600, 414);
            this.VisibleChanged += new EventHandler(this.ConfirmDisableAlvavik_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelHeaderText;
        private PictureBox pictureBoxBanner;
        private Label labelTitle;
        private Panel panel1;
        private Button buttonUndo;
        private Button buttonOK;
    }
}
