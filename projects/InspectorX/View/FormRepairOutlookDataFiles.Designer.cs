namespace InspectorX.View
{
	partial class FormRepairOutlookDataFiles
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepairOutlookDataFiles));
			this.labelChooseProfile = new System.Windows.Forms.Label();
			this.listBoxProfiles = new System.Windows.Forms.ListBox();
			this.labelDataFiles = new System.Windows.Forms.Label();
			this.listBoxOutlookDataFiles = new System.Windows.Forms.ListBox();
			this.buttonScanOst = new System.Windows.Forms.Button();
			this.buttonScanPst = new System.Windows.Forms.Button();
			this.buttonDone = new System.Windows.Forms.Button();
			this.labelLogging = new System.Windows.Forms.Label();
			this.textBoxLogging = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelChooseProfile
			// 
			this.labelChooseProfile.AutoSize = true;
			this.labelChooseProfile.Location = new System.Drawing.Point(12, 13);
			this.labelChooseProfile.Name = "labelChooseProfile";
			this.labelChooseProfile.Size = new System.Drawing.Size(75, 13);
			this.labelChooseProfile.TabIndex = 0;
			this.labelChooseProfile.Text = "&Choose Profile";
			// 
			// listBoxProfiles
			// 
			this.listBoxProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxProfiles.FormattingEnabled = true;
			this.listBoxProfiles.HorizontalScrollbar = true;
			this.listBoxProfiles.Location = new System.Drawing.Point(12, 30);
			this.listBoxProfiles.Name = "listBoxProfiles";
			this.listBoxProfiles.Size = new System.Drawing.Size(490, 43);
			this.listBoxProfiles.TabIndex = 1;
			this.listBoxProfiles.SelectedIndexChanged += new System.EventHandler(this.listBoxProfiles_SelectedIndexChanged);
			// 
			// labelDataFiles
			// 
			this.labelDataFiles.AutoSize = true;
			this.labelDataFiles.Location = new System.Drawing.Point(12, 89);
			this.labelDataFiles.Name = "labelDataFiles";
			this.labelDataFiles.Size = new System.Drawing.Size(54, 13);
			this.labelDataFiles.TabIndex = 2;
			this.labelDataFiles.Text = "Data Files";
			// 
			// listBoxOutlookDataFiles
			// 
			this.listBoxOutlookDataFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxOutlookDataFiles.FormattingEnabled = true;
			this.listBoxOutlookDataFiles.HorizontalScrollbar = true;
			this.listBoxOutlookDataFiles.Location = new System.Drawing.Point(12, 106);
			this.listBoxOutlookDataFiles.Name = "listBoxOutlookDataFiles";
			this.listBoxOutlookDataFiles.Size = new System.Drawing.Size(490, 108);
			this.listBoxOutlookDataFiles.TabIndex = 3;
			this.listBoxOutlookDataFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxOutlookDataFiles_SelectedIndexChanged);
			// 
			// buttonScanOst
			// 
			this.buttonScanOst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonScanOst.Location = new System.Drawing.Point(108, 228);
			this.buttonScanOst.Name = "buttonScanOst";
			this.buttonScanOst.Size = new System.Drawing.Size(90, 23);
			this.buttonScanOst.TabIndex = 4;
			this.buttonScanOst.Text = "&Scan .OST File";
			this.buttonScanOst.UseVisualStyleBackColor = true;
			this.buttonScanOst.Click += new System.EventHandler(this.buttonScanOst_Click);
			// 
			// buttonScanPst
			// 
			this.buttonScanPst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonScanPst.Location = new System.Drawing.Point(220, 227);
			this.buttonScanPst.Name = "buttonScanPst";
			this.buttonScanPst.Size = new System.Drawing.Size(90, 23);
			this.buttonScanPst.TabIndex = 5;
			this.buttonScanPst.Text = "S&can .PST file";
			this.buttonScanPst.UseVisualStyleBackColor = true;
			this.buttonScanPst.Click += new System.EventHandler(this.buttonScanPst_Click);
			// 
			// buttonDone
			// 
			this.buttonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonDone.Location = new System.Drawing.Point(332, 228);
			this.buttonDone.Name = "buttonDone";
			this.buttonDone.Size = new System.Drawing.Size(75, 23);
			this.buttonDone.TabIndex = 6;
			this.buttonDone.Text = "&Done";
			this.buttonDone.UseVisualStyleBackColor = true;
			this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
			// 
			// labelLogging
			// 
			this.labelLogging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelLogging.AutoSize = true;
			this.labelLogging.Location = new System.Drawing.Point(15, 252);
			this.labelLogging.Name = "labelLogging";
			this.labelLogging.Size = new System.Drawing.Size(45, 13);
			this.labelLogging.TabIndex = 7;
			this.labelLogging.Text = "Logging";
			// 
			// textBoxLogging
			// 
			this.textBoxLogging.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLogging.Location = new System.Drawing.Point(12, 269);
			this.textBoxLogging.Multiline = true;
			this.textBoxLogging.Name = "textBoxLogging";
			this.textBoxLogging.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLogging.Size = new System.Drawing.Size(490, 62);
			this.textBoxLogging.TabIndex = 8;
			// 
			// FormRepairOutlookDataFiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 342);
			this.Controls.Add(this.textBoxLogging);
			this.Controls.Add(this.labelLogging);
			this.Controls.Add(this.buttonDone);
			this.Controls.Add(this.buttonScanPst);
			this.Controls.Add(this.buttonScanOst);
			this.Controls.Add(this.listBoxOutlookDataFiles);
			this.Controls.Add(this.labelDataFiles);
			this.Controls.Add(this.listBoxProfiles);
			this.Controls.Add(this.labelChooseProfile);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormRepairOutlookDataFiles";
			this.Text = "Repair Outlook Data Files";
			this.Load += new System.EventHandler(this.FormRepairOutlookDataFiles_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelChooseProfile;
		private System.Windows.Forms.ListBox listBoxProfiles;
		private System.Windows.Forms.Label labelDataFiles;
		private System.Windows.Forms.ListBox listBoxOutlookDataFiles;
		private System.Windows.Forms.Button buttonScanOst;
		private System.Windows.Forms.Button buttonScanPst;
		private System.Windows.Forms.Button buttonDone;
		private System.Windows.Forms.Label labelLogging;
		private System.Windows.Forms.TextBox textBoxLogging;
	}
}
