namespace InspectorX.View
{
    partial class FormAlvavikPerformanceTester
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlvavikPerformanceTester));
            this.labelChooseDatabase = new System.Windows.Forms.Label();
            this.comboBoxDatabases = new System.Windows.Forms.ComboBox();
            this.textBoxSql = new System.Windows.Forms.TextBox();
            this.labelNumIterations = new System.Windows.Forms.Label();
            this.textBoxIterationCount = new System.Windows.Forms.TextBox();
            this.buttonTestPerformance = new System.Windows.Forms.Button();
            this.labelSql = new System.Windows.Forms.Label();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelChooseDatabase
            // 
            this.labelChooseDatabase.AutoSize = true;
            this.labelChooseDatabase.Location = new System.Drawing.Point(12, 13);
            this.labelChooseDatabase.Name = "labelChooseDatabase";
            this.labelChooseDatabase.Size = new System.Drawing.Size(95, 13);
            this.labelChooseDatabase.TabIndex = 0;
            this.labelChooseDatabase.Text = "Choose Database:";
            // 
            // comboBoxDatabases
            // 
            this.comboBoxDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDatabases.FormattingEnabled = true;
            this.comboBoxDatabases.Location = new System.Drawing.Point(115, 11);
            this.comboBoxDatabases.Name = "comboBoxDatabases";
            this.comboBoxDatabases.Size = new System.Drawing.Size(351, 21);
            this.comboBoxDatabases.TabIndex = 1;
            // 
            // textBoxSql
            // 
            this.textBoxSql.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSql.Location = new System.Drawing.Point(12, 58);
            this.textBoxSql.Multiline = true;
            this.textBoxSql.Name = "textBoxSql";
            this.textBoxSql.Size = new System.Drawing.Size(454, 140);
            this.textBoxSql.TabIndex = 3;
            this.textBoxSql.Text = resources.GetString("textBoxSql.Text");
            // 
            // labelNumIterations
            // 
            this.labelNumIterations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNumIterations.AutoSize = true;
            this.labelNumIterations.Location = new System.Drawing.Point(12, 257);
            this.labelNumIterations.Name = "labelNumIterations";
            this.labelNumIterations.Size = new System.Drawing.Size(72, 13);
            this.labelNumIterations.TabIndex = 4;
            this.labelNumIterations.Text = "# of Iterations";
            // 
            // textBoxIterationCount
            // 
            this.textBoxIterationCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxIterationCount.Location = new System.Drawing.Point(91, 255);
            this.textBoxIterationCount.Name = "textBoxIterationCount";
            this.textBoxIterationCount.Size = new System.Drawing.Size(100, 20);
            this.textBoxIterationCount.TabIndex = 5;
            this.textBoxIterationCount.Text = "100";
            // 
            // buttonTestPerformance
            // 
            this.buttonTestPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTestPerformance.Location = new System.Drawing.Point(216, 255);
            this.buttonTestPerformance.Name = "buttonTestPerformance";
            this.buttonTestPerformance.Size = new System.Drawing.Size(138, 23);
            this.buttonTestPerformance.TabIndex = 6;
            this.buttonTestPerformance.Text = "Test Performance";
            this.buttonTestPerformance.UseVisualStyleBackColor = true;
            this.buttonTestPerformance.Click += new System.EventHandler(this.buttonTestPerformance_Click);
            // 
            // labelSql
            // 
            this.labelSql.AutoSize = true;
            this.labelSql.Location = new System.Drawing.Point(12, 39);
            this.labelSql.Name = "labelSql";
            this.labelSql.Size = new System.Drawing.Size(92, 13);
            this.labelSql.TabIndex = 2;
            this.labelSql.Text = "Enter SQL to Test";
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Location = new System.Drawing.Point(15, 185);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(0, 13);
            this.labelNotes.TabIndex = 7;
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNotes.Location = new System.Drawing.Point(12, 204);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ReadOnly = true;
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(454, 45);
            this.textBoxNotes.TabIndex = 8;
            this.textBoxNotes.Text = resources.GetString("textBoxNotes.Text");
            // 
            // FormAlvavikPerformanceTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 290);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.labelSql);
            this.Controls.Add(this.buttonTestPerformance);
            this.Controls.Add(this.textBoxIterationCount);
            this.Controls.Add(this.labelNumIterations);
            this.Controls.Add(this.textBoxSql);
            this.Controls.Add(this.comboBoxDatabases);
            this.Controls.Add(this.labelChooseDatabase);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAlvavikPerformanceTester";
            this.Text = "Alvavik Performance Tester";
            this.Load += new System.EventHandler(this.FormAlvavikPerformanceTester_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelChooseDatabase;
        private System.Windows.Forms.ComboBox comboBoxDatabases;
        private System.Windows.Forms.TextBox textBoxSql;
        private System.Windows.Forms.Label labelNumIterations;
        private System.Windows.Forms.TextBox textBoxIterationCount;
        private System.Windows.Forms.Button buttonTestPerformance;
        private System.Windows.Forms.Label labelSql;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
    }
}
