using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorX.View
{
    public class FormFind : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFind));
            this.labelSearchFor = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.checkBoxMatchCase = new System.Windows.Forms.CheckBox();
            this.checkBoxMatchWholeWordsOnly = new System.Windows.Forms.CheckBox();
            this.radioButtonSearchUp = new System.Windows.Forms.RadioButton();
            this.radioButtonSearchDown = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labelSearchFor
            // 
            this.labelSearchFor.AutoSize = true;
            this.labelSearchFor.Location = new System.Drawing.Point(13, 16);
            this.labelSearchFor.Name = "labelSearchFor";
            this.labelSearchFor.Size = new System.Drawing.Size(59, 13);
            this.labelSearchFor.TabIndex = 0;
            this.labelSearchFor.Text = "&Search For";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(79, 13);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(156, 20);
            this.textBoxSearch.TabIndex = 1;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(256, 13);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 2;
            this.buttonFind.Text = "&Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // checkBoxMatchCase
            // 
            this.checkBoxMatchCase.AutoSize = true;
            this.checkBoxMatchCase.Location = new System.Drawing.Point(16, 51);
            this.checkBoxMatchCase.Name = "checkBoxMatchCase";
            this.checkBoxMatchCase.Size = new System.Drawing.Size(83, 17);
            this.checkBoxMatchCase.TabIndex = 3;
            this.checkBoxMatchCase.Text = "Match Case";
            this.checkBoxMatchCase.UseVisualStyleBackColor = true;
            // 
            // checkBoxMatchWholeWordsOnly
            // 
            this.checkBoxMatchWholeWordsOnly.AutoSize = true;
            this.checkBoxMatchWholeWordsOnly.Location = new System.Drawing.Point(16, 83);
            this.checkBoxMatchWholeWordsOnly.Name = "checkBoxMatchWholeWordsOnly";
            this.checkBoxMatchWholeWordsOnly.Size = new System.Drawing.Size(148, 17);
            this.checkBoxMatchWholeWordsOnly.TabIndex = 4;
            this.checkBoxMatchWholeWordsOnly.Text = "Match Whole Words Only";
            this.checkBoxMatchWholeWordsOnly.UseVisualStyleBackColor = true;
            // 
            // radioButtonSearchUp
            // 
            this.radioButtonSearchUp.AutoSize = true;
            this.radioButtonSearchUp.Location = new System.Drawing.Point(206, 51);
            this.radioButtonSearchUp.Name = "radioButtonSearchUp";
            this.radioButtonSearchUp.Size = new System.Drawing.Size(76, 17);
            this.radioButtonSearchUp.TabIndex = 5;
            this.radioButtonSearchUp.Text = "Search Up";
            this.radioButtonSearchUp.UseVisualStyleBackColor = true;
            this.radioButtonSearchUp.Visible = false;
            // 
            // radioButtonSearchDown
            // 
            this.radioButtonSearchDown.AutoSize = true;
            this.radioButtonSearchDown.Checked = true;
            this.radioButtonSearchDown.Location = new System.Drawing.Point(206, 83);
            this.radioButtonSearchDown.Name = "radioButtonSearchDown";
            this.radioButtonSearchDown.Size = new System.Drawing.Size(90, 17);
            this.radioButtonSearchDown.TabIndex = 6;
            this.radioButtonSearchDown.TabStop = true;
            this.radioButtonSearchDown.Text = "Search Down";
            this.radioButtonSearchDown.UseVisualStyleBackColor = true;
            this.radioButtonSearchDown.Visible = false;
            // 
            // FormFind
            // 
            this.AcceptButton = this.buttonFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 121);
            this.Controls.Add(this.radioButtonSearchDown);
            this.Controls.Add(this.radioButtonSearchUp);
            this.Controls.Add(this.checkBoxMatchWholeWordsOnly);
            this.Controls.Add(this.checkBoxMatchCase);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.labelSearchFor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFind";
            this.Text = "FormFind";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelSearchFor;
        private TextBox textBoxSearch;
        private Button buttonFind;
        private CheckBox checkBoxMatchCase;
        private CheckBox checkBoxMatchWholeWordsOnly;
        private RadioButton radioButtonSearchUp;
        private RadioButton radioButtonSearchDown;
        private RichTextBox m_richTextBoxReport = null;
        private Finder m_finder = new Finder();

        public FormFind()
        {
            InitializeComponent();
        }

        public void SetTextBox(RichTextBox richTextBoxReport)
        {
            m_richTextBoxReport = richTextBoxReport;
        }

        private void buttonFind_Click(object sender, System.EventArgs e)
        {
            m_finder.DoFind(checkBoxMatchCase,
               checkBoxMatchWholeWordsOnly, textBoxSearch, m_richTextBoxReport);
        }
    }
}
