namespace InspectorX.View
{
	partial class FormRepairAutomatically
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepairAutomatically));
			this.listBoxProfiles = new System.Windows.Forms.ListBox();
			this.labelChooseProfile = new System.Windows.Forms.Label();
			this.buttonScanPst = new System.Windows.Forms.Button();
			this.buttonDone = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxProfiles
			// 
			this.listBoxProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxProfiles.FormattingEnabled = true;
			this.listBoxProfiles.HorizontalScrollbar = true;
			this.listBoxProfiles.Location = new System.Drawing.Point(16, 30);
			this.listBoxProfiles.Name = "listBoxProfiles";
			this.listBoxProfiles.Size = new System.Drawing.Size(507, 43);
			this.listBoxProfiles.TabIndex = 3;
			this.listBoxProfiles.SelectedIndexChanged += new System.EventHandler(this.listBoxProfiles_SelectedIndexChanged);
			// 
			// labelChooseProfile
			// 
			this.labelChooseProfile.AutoSize = true;
			this.labelChooseProfile.Location = new System.Drawing.Point(16, 13);
			this.labelChooseProfile.Name = "labelChooseProfile";
			this.labelChooseProfile.Size = new System.Drawing.Size(75, 13);
			this.labelChooseProfile.TabIndex = 2;
			this.labelChooseProfile.Text = "&Choose Profile";
			// 
			// buttonScanPst
			// 
			this.buttonScanPst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonScanPst.Location = new System.Drawing.Point(126, 94);
			this.buttonScanPst.Name = "buttonScanPst";
			this.buttonScanPst.Size = new System.Drawing.Size(205, 23);
			this.buttonScanPst.TabIndex = 6;
			this.buttonScanPst.Text = "S&can and Repair All Files";
			this.buttonScanPst.UseVisualStyleBackColor = true;
			this.buttonScanPst.Click += new System.EventHandler(this.buttonScanPst_Click);
			// 
			// buttonDone
			// 
			this.buttonDone.Location = new System.Drawing.Point(338, 94);
			this.buttonDone.Name = "buttonDone";
			this.buttonDone.Size = new System.Drawing.Size(75, 23);
			this.buttonDone.TabIndex = 7;
			this.buttonDone.Text = "&Done";
			this.buttonDone.UseVisualStyleBackColor = true;
			this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
			// 
			// FormRepairAutomatically
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 138);
			this.Controls.Add(this.buttonDone);
			this.Controls.Add(this.buttonScanPst);
			this.Controls.Add(this.listBoxProfiles);
			this.Controls.Add(this.labelChooseProfile);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormRepairAutomatically";
			this.Text = "Automatically Repair Pst and Ost Files";
			this.Load += new System.EventHandler(this.FormRepairAutomatically_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ListBox listBoxProfiles;
		private System.Windows.Forms.Label labelChooseProfile;
		private System.Windows.Forms.Button buttonScanPst;
		private System.Windows.Forms.Button buttonDone;
	}
}
