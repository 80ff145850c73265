/*
 * Final wizard panel after the repair step, showing a banner with a header, a message and two
 * buttons. The designer text is replaced with localized strings right after the controls are
 * built. Load moves the header label onto the banner image. Done closes the main form and Cancel
 * returns to the repair view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UninstallerWizard.Properties;
using UninstallerWizard.Library;
// Globalization
using AlvavikResources;

namespace UninstallerWizard.UI.Panels
{
    public class RepairUtilityComplete : UserControl
    {
        public RepairUtilityComplete()
        {
            InitializeComponent();
            // Must follow InitializeComponent: before it the controls are null, and after it this
            // replaces their designer text.
            InitializeStrings();
        }

        private void InitializeStrings()
        {
            labelRepairUtilityHeaderText.Text = Intl.UninstallWizard_RepairUtility_Header;
            labelTitle.Text = Intl.UninstallWizard_RepairUtilityComplete_Description;
            buttonCancel.Text = Intl.UninstallWizard_RepairUtility_CancelBtn;
            buttonOK.Text = Intl.UninstallWizard_RepairUtilityComplete_DoneBtn;
        }

        /// <summary>
        /// Reparents the label to the picture box so its transparent background shows the banner.
        /// Child coordinates are relative to the new parent, so the banner offset is subtracted:
        /// (109, 46) minus (12, 15) gives (97, 31), the same spot on screen.
        /// </summary>
        private void RepairUtilityComplete_Load(object sender, EventArgs e)
        {
            try
            {
                labelRepairUtilityHeaderText.Parent = pictureBoxRepairUtility;
                labelRepairUtilityHeaderText.BackColor = Color.Transparent;
                labelRepairUtilityHeaderText.Left -= pictureBoxRepairUtility.Left;
                labelRepairUtilityHeaderText.Top -= pictureBoxRepairUtility.Top;
            }
            catch (Exception ex)
            {
                Logging.LogException("Setting up Repair Form", ex);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ViewController.MainForm.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Goes back to the repair view rather than closing.
            ViewController.SetView(ViewController.eMainViews.RepairUtility);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairUtilityComplete));
            this.labelRepairUtilityHeaderText = new System.Windows.Forms.Label();
            this.pictureBoxRepairUtility = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepairUtility)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.labelRepairUtilityHeaderText.TabIndex = 2;
            this.labelRepairUtilityHeaderText.Text = "Repair Utility";
            // 
            // pictureBoxRepairUtility
            // 
            this.pictureBoxRepairUtility.Image = global::UninstallerWizard.Properties.Resources.banner_repair;
            this.pictureBoxRepairUtility.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxRepairUtility.InitialImage")));
            this.pictureBoxRepairUtility.Location = new System.Drawing.Point(12, 15);
            this.pictureBoxRepairUtility.Name = "pictureBoxRepairUtility";
            this.pictureBoxRepairUtility.Size = new System.Drawing.Size(575, 90);
            this.pictureBoxRepairUtility.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRepairUtility.TabIndex = 4;
            this.pictureBoxRepairUtility.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(60, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(414, 41);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Alvavik has finished identifying ways to improve performance in Outlook.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new System.Drawing.Point(12, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 255);
            this.panel1.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(509, 375);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(428, 375);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&Done";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // RepairUtilityComplete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelRepairUtilityHeaderText);
            this.Controls.Add(this.pictureBoxRepairUtility);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RepairUtilityComplete";
            this.Size = new System.Drawing.Size(600, 414);
            this.Load += new System.EventHandler(this.RepairUtilityComplete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepairUtility)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer component container, disposed only when Dispose is called with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelRepairUtilityHeaderText;
        private System.Windows.Forms.PictureBox pictureBoxRepairUtility;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
