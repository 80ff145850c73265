using System;
using System.Windows.Forms;

namespace UninstallerWizard
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.repairUtilityComplete1 = new UninstallerWizard.UI.Panels.RepairUtilityComplete();
            this.confirmDisableAlvavik1 = new UninstallerWizard.UI.Panels.ConfirmDisableAlvavik();
            this.repairUtility1 = new UninstallerWizard.UI.Panels.RepairUtility();
            this.main1 = new UninstallerWizard.UI.Panels.Main();
            this.SuspendLayout();
            // 
            // repairUtilityComplete1
            // 
            this.repairUtilityComplete1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repairUtilityComplete1.Location = new System.Drawing.Point(0, 0);
            this.repairUtilityComplete1.Name = "repairUtilityComplete1";
            this.repairUtilityComplete1.Size = new System.Drawing.Size(592, 414);
            this.repairUtilityComplete1.TabIndex = 3;
            this.repairUtilityComplete1.Visible = false;
            // 
            // confirmDisableAlvavik1
            // 
            this.confirmDisableAlvavik1.Location = new System.Drawing.Point(0, 0);
            this.confirmDisableAlvavik1.Name = "confirmDisableAlvavik1";
            this.confirmDisableAlvavik1.Size = new System.Drawing.Size(592, 414);
            this.confirmDisableAlvavik1.TabIndex = 2;
            this.confirmDisableAlvavik1.Visible = false;
            // 
            // repairUtility1
            // 
            this.repairUtility1.Location = new System.Drawing.Point(0, 0);
            this.repairUtility1.Name = "repairUtility1";
            this.repairUtility1.Size = new System.Drawing.Size(592, 414);
            this.repairUtility1.TabIndex = 1;
            this.repairUtility1.Visible = false;
            // 
            // main1
            // 
            this.main1.Location = new System.Drawing.Point(0, 0);
            this.main1.Name = "main1";
            this.main1.Size = new System.Drawing.Size(592, 414);
            this.main1.TabIndex = 0;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(592, 412);
            this.Controls.Add(this.repairUtilityComplete1);
            this.Controls.Add(this.confirmDisableAlvavik1);
            this.Controls.Add(this.repairUtility1);
            this.Controls.Add(this.main1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alvavik Repair and Uninstall Options";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.ResumeLayout(false);

        }
        #endregion

        private UninstallerWizard.UI.Panels.Main main1;
        private UninstallerWizard.UI.Panels.RepairUtility repairUtility1;
        private UninstallerWizard.UI.Panels.ConfirmDisableAlvavik confirmDisableAlvavik1;
        private UninstallerWizard.UI.Panels.RepairUtilityComplete repairUtilityComplete1;
    }
}
