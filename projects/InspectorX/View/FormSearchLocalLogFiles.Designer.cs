namespace InspectorX.View
{
	partial class FormSearchLocalLogFiles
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchLocalLogFiles));
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSearchPhrase = new System.Windows.Forms.TextBox();
			this.groupBoxSearchType = new System.Windows.Forms.GroupBox();
			this.radioButtonRegex = new System.Windows.Forms.RadioButton();
			this.radioButtonNormalSearch = new System.Windows.Forms.RadioButton();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxSearchType.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(163, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Enter a Search Phrase or Regex:";
			// 
			// textBoxSearchPhrase
			// 
			this.textBoxSearchPhrase.Location = new System.Drawing.Point(188, 13);
			this.textBoxSearchPhrase.Name = "textBoxSearchPhrase";
			this.textBoxSearchPhrase.Size = new System.Drawing.Size(348, 20);
			this.textBoxSearchPhrase.TabIndex = 1;
			this.textBoxSearchPhrase.TextChanged += new System.EventHandler(this.textBoxSearchPhrase_TextChanged);
			// 
			// groupBoxSearchType
			// 
			this.groupBoxSearchType.Controls.Add(this.radioButtonRegex);
			this.groupBoxSearchType.Controls.Add(this.radioButtonNormalSearch);
			this.groupBoxSearchType.Location = new System.Drawing.Point(21, 54);
			this.groupBoxSearchType.Name = "groupBoxSearchType";
			this.groupBoxSearchType.Size = new System.Drawing.Size(515, 55);
			this.groupBoxSearchType.TabIndex = 2;
			this.groupBoxSearchType.TabStop = false;
			this.groupBoxSearchType.Text = "Search Type";
			// 
			// radioButtonRegex
			// 
			this.radioButtonRegex.AutoSize = true;
			this.radioButtonRegex.Location = new System.Drawing.Point(130, 23);
			this.radioButtonRegex.Name = "radioButtonRegex";
			this.radioButtonRegex.Size = new System.Drawing.Size(56, 17);
			this.radioButtonRegex.TabIndex = 1;
			this.radioButtonRegex.Text = "Regex";
			this.radioButtonRegex.UseVisualStyleBackColor = true;
			// 
			// radioButtonNormalSearch
			// 
			this.radioButtonNormalSearch.AutoSize = true;
			this.radioButtonNormalSearch.Checked = true;
			this.radioButtonNormalSearch.Location = new System.Drawing.Point(7, 23);
			this.radioButtonNormalSearch.Name = "radioButtonNormalSearch";
			this.radioButtonNormalSearch.Size = new System.Drawing.Size(95, 17);
			this.radioButtonNormalSearch.TabIndex = 0;
			this.radioButtonNormalSearch.TabStop = true;
			this.radioButtonNormalSearch.Text = "Normal Search";
			this.radioButtonNormalSearch.UseVisualStyleBackColor = true;
			// 
			// buttonSearch
			// 
			this.buttonSearch.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSearch.Enabled = false;
			this.buttonSearch.Location = new System.Drawing.Point(200, 125);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(75, 23);
			this.buttonSearch.TabIndex = 3;
			this.buttonSearch.Text = "&Search";
			this.buttonSearch.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(282, 125);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormSearchLocalLogFiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 164);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSearch);
			this.Controls.Add(this.groupBoxSearchType);
			this.Controls.Add(this.textBoxSearchPhrase);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormSearchLocalLogFiles";
			this.Text = "Search Local Log Files";
			this.groupBoxSearchType.ResumeLayout(false);
			this.groupBoxSearchType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxSearchPhrase;
		private System.Windows.Forms.GroupBox groupBoxSearchType;
		private System.Windows.Forms.RadioButton radioButtonNormalSearch;
		private System.Windows.Forms.RadioButton radioButtonRegex;
		private System.Windows.Forms.Button buttonSearch;
		private System.Windows.Forms.Button buttonCancel;
	}
}
