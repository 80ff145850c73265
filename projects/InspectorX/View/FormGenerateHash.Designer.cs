using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorX.View
{
    public class FormGenerateHash : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor.
        /// The Forms designer might not be able to load this method if it
        /// was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGenerateHash));
            this.labelInput = new System.Windows.Forms.Label();
            this.textBoxInputNumber = new System.Windows.Forms.TextBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.buttonCalculate = new System.Windows.Forms.Button();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.radioButtonHashNumber = new System.Windows.Forms.RadioButton();
            this.radioButtonHashString = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labelInput
            // 
            this.labelInput.AutoSize = true;
            this.labelInput.Location = new System.Drawing.Point(13, 13);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(117, 13);
            this.labelInput.TabIndex = 0;
            this.labelInput.Text = "Enter a number to hash";
            // 
            // textBoxInputNumber
            // 
            this.textBoxInputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInputNumber.Location = new System.Drawing.Point(149, 9);
            this.textBoxInputNumber.Name = "textBoxInputNumber";
            this.textBoxInputNumber.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxInputNumber.Size = new System.Drawing.Size(413, 20);
            this.textBoxInputNumber.TabIndex = 1;
            this.textBoxInputNumber.TextChanged += new System.EventHandler(this.textBoxInputNumber_TextChanged);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(13, 51);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(37, 13);
            this.labelResult.TabIndex = 2;
            this.labelResult.Text = "Result";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResult.Location = new System.Drawing.Point(149, 47);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.Size = new System.Drawing.Size(413, 20);
            this.textBoxResult.TabIndex = 3;
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Location = new System.Drawing.Point(33, 73);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(138, 23);
            this.buttonCalculate.TabIndex = 4;
            this.buttonCalculate.Text = "CalculateHash";
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNotes.Location = new System.Drawing.Point(14, 119);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNotes.Size = new System.Drawing.Size(546, 102);
            this.textBoxNotes.TabIndex = 5;
            // 
            // radioButtonHashNumber
            // 
            this.radioButtonHashNumber.AutoSize = true;
            this.radioButtonHashNumber.Checked = true;
            this.radioButtonHashNumber.Location = new System.Drawing.Point(178, 77);
            this.radioButtonHashNumber.Name = "radioButtonHashNumber";
            this.radioButtonHashNumber.Size = new System.Drawing.Size(121, 17);
            this.radioButtonHashNumber.TabIndex = 6;
            this.radioButtonHashNumber.TabStop = true;
            this.radioButtonHashNumber.Text = "Hash a Hex Number";
            this.radioButtonHashNumber.UseVisualStyleBackColor = true;
            this.radioButtonHashNumber.CheckedChanged += new System.EventHandler(this.radioButtonHashNumber_CheckedChanged);
            // 
            // radioButtonHashString
            // 
            this.radioButtonHashString.AutoSize = true;
            this.radioButtonHashString.Location = new System.Drawing.Point(316, 77);
            this.radioButtonHashString.Name = "radioButtonHashString";
            this.radioButtonHashString.Size = new System.Drawing.Size(89, 17);
            this.radioButtonHashString.TabIndex = 7;
            this.radioButtonHashString.Text = "Hash a String";
            this.radioButtonHashString.UseVisualStyleBackColor = true;
            this.radioButtonHashString.CheckedChanged += new System.EventHandler(this.radioButtonHashString_CheckedChanged);
            // 
            // FormGenerateHash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 233);
            this.Controls.Add(this.radioButtonHashString);
            this.Controls.Add(this.radioButtonHashNumber);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.textBoxInputNumber);
            this.Controls.Add(this.labelInput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGenerateHash";
            this.Text = "Generate Hash";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelInput;
        private TextBox textBoxInputNumber;
        private Label labelResult;
        private TextBox textBoxResult;
        private Button buttonCalculate;
        private TextBox textBoxNotes;
        private RadioButton radioButtonHashNumber;
        private RadioButton radioButtonHashString;

        public FormGenerateHash()
        {
            InitializeComponent();
        }

        private void textBoxInputNumber_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                textBoxResult.Text = System.String.Empty;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void HashHexValue()
        {

            string s = textBoxInputNumber.Text.Trim();

            System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();

            if (s.Length % 2 != 0)
            {
                throw new System.ApplicationException("Input String must be have an even number of hexadecimal digits");
            }

            int i, byteVal;
            for (i = 0; i < s.Length; i += 2)
            {
                byteVal = System.Convert.ToInt32(s.Substring(i, 2), 16);
                data.Add((byte)byteVal);
            }


            Int64 hash = InspectorX.Utilities.AlvavikHash.HashByteArray64(data.ToArray());
            textBoxResult.Text = hash.ToString();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("select * from itemData where entryID = {0}", hash);
            sb.AppendLine();
            sb.AppendFormat("select conversationSubject.* from conversationSubject, itemData\r\n                    where\r\n                    itemData.entryID = {0}\r\n                    and itemData.conversationXid = conversationSubject.conversationXid ", hash);
            sb.AppendLine();

            textBoxNotes.Text = sb.ToString();
        }

        private void HashStringValue()
        {
            string s = textBoxInputNumber.Text.Trim();

            Int64 hash = InspectorX.Utilities.AlvavikHash.HashString64(s);
            textBoxResult.Text = hash.ToString();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("SELECT conversationXid FROM conversationSubject WHERE conversationHash = {0}", hash);
            sb.AppendLine();
            sb.AppendLine();

            textBoxNotes.Text = sb.ToString();

        }

        private void buttonCalculate_Click(object sender, System.EventArgs e)
        {
            try
            {
                textBoxNotes.Text = System.String.Empty;
                textBoxResult.Text = System.String.Empty;

                if (radioButtonHashNumber.Checked)
                {
                    HashHexValue();
                }
                else
                {
                    HashStringValue();
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void radioButtonHashNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                labelInput.Text = "Enter a number to hash";
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void radioButtonHashString_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                labelInput.Text = "Enter a string to hash";
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
