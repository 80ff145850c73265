namespace InspectorX
{
    public partial class FormInspectorX : System.Windows.Forms.Form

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInspectorX));
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonRunReport = new System.Windows.Forms.Button();
            this.m_richTextBoxReport = new System.Windows.Forms.RichTextBox();
            this.buttonSaveZip = new System.Windows.Forms.Button();
            this.buttonOpenZip = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openZipFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToZipFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.findLogStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findLogEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllPluginsExceptAlvavikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.performanceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.fixupRedemptionRegistryProblemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxMatchWholeWordsOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxMatchCase = new System.Windows.Forms.CheckBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.labelSearchFor = new System.Windows.Forms.Label();
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.buttonFindException = new System.Windows.Forms.Button();
            this.contextMenuStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.fullReportWithRedemptionChecksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.groupBoxFind.SuspendLayout();
            this.contextMenuStripCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(16, 33);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "&Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopy.Location = new System.Drawing.Point(366, 33);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "&Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonRunReport
            // 
            this.buttonRunReport.Location = new System.Drawing.Point(97, 33);
            this.buttonRunReport.Name = "buttonRunReport";
            this.buttonRunReport.Size = new System.Drawing.Size(104, 23);
            this.buttonRunReport.TabIndex = 2;
            this.buttonRunReport.Text = "&Run Report";
            this.buttonRunReport.UseVisualStyleBackColor = true;
            this.buttonRunReport.Click += new System.EventHandler(this.buttonRunReport_Click);
            // 
            // m_richTextBoxReport
            // 
            this.m_richTextBoxReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_richTextBoxReport.Location = new System.Drawing.Point(16, 143);
            this.m_richTextBoxReport.Name = "m_richTextBoxReport";
            this.m_richTextBoxReport.Size = new System.Drawing.Size(702, 243);
            this.m_richTextBoxReport.TabIndex = 7;
            this.m_richTextBoxReport.Text = "";
            this.m_richTextBoxReport.WordWrap = false;
            this.m_richTextBoxReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_richTextBoxReport_MouseDown);
            // 
            // buttonSaveZip
            // 
            this.buttonSaveZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveZip.Location = new System.Drawing.Point(458, 33);
            this.buttonSaveZip.Name = "buttonSaveZip";
            this.buttonSaveZip.Size = new System.Drawing.Size(135, 23);
            this.buttonSaveZip.TabIndex = 4;
            this.buttonSaveZip.Text = "Save to Zip File...";
            this.buttonSaveZip.UseVisualStyleBackColor = true;
            this.buttonSaveZip.Click += new System.EventHandler(this.buttonSaveZip_Click);
            // 
            // buttonOpenZip
            // 
            this.buttonOpenZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpenZip.Location = new System.Drawing.Point(604, 33);
            this.buttonOpenZip.Name = "buttonOpenZip";
            this.buttonOpenZip.Size = new System.Drawing.Size(117, 23);
            this.buttonOpenZip.TabIndex = 5;
            this.buttonOpenZip.Text = "Open Zip File...";
            this.buttonOpenZip.UseVisualStyleBackColor = true;
            this.buttonOpenZip.Click += new System.EventHandler(this.buttonOpenZip_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.pluginsToolStripMenuItem,
            this.specialToolStripMenuItem,
            this.goToToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(734, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openZipFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveToolStripMenuItem,
            this.saveToZipFileToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openZipFileToolStripMenuItem
            // 
            this.openZipFileToolStripMenuItem.Name = "openZipFileToolStripMenuItem";
            this.openZipFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.openZipFileToolStripMenuItem.Text = "&Open Zip File...";
            this.openZipFileToolStripMenuItem.Click += new System.EventHandler(this.openZipFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(159, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveToolStripMenuItem.Text = "&Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveToZipFileToolStripMenuItem
            // 
            this.saveToZipFileToolStripMenuItem.Name = "saveToZipFileToolStripMenuItem";
            this.saveToZipFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveToZipFileToolStripMenuItem.Text = "Save to &Zip File...";
            this.saveToZipFileToolStripMenuItem.Click += new System.EventHandler(this.saveToZipFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(159, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.findToolStripMenuItem,
            this.toolStripMenuItem3,
            this.findLogStartToolStripMenuItem,
            this.findLogEndToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(184, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findToolStripMenuItem.Text = "&Find...";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 6);
            // 
            // findLogStartToolStripMenuItem
            // 
            this.findLogStartToolStripMenuItem.Name = "findLogStartToolStripMenuItem";
            this.findLogStartToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.findLogStartToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findLogStartToolStripMenuItem.Text = "Find Log Start";
            this.findLogStartToolStripMenuItem.Click += new System.EventHandler(this.findLogStartToolStripMenuItem_Click);
            // 
            // findLogEndToolStripMenuItem
            // 
            this.findLogEndToolStripMenuItem.Name = "findLogEndToolStripMenuItem";
            this.findLogEndToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.findLogEndToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.findLogEndToolStripMenuItem.Text = "Find Log End";
            this.findLogEndToolStripMenuItem.Click += new System.EventHandler(this.findLogEndToolStripMenuItem_Click);
            // 
            // pluginsToolStripMenuItem
            // 
            this.pluginsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pluginManagerToolStripMenuItem,
            this.disableAllPluginsExceptAlvavikToolStripMenuItem});
            this.pluginsToolStripMenuItem.Name = "pluginsToolStripMenuItem";
            this.pluginsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.pluginsToolStripMenuItem.Text = "&Plugins";
            // 
            // pluginManagerToolStripMenuItem
            // 
            this.pluginManagerToolStripMenuItem.Name = "pluginManagerToolStripMenuItem";
            this.pluginManagerToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.pluginManagerToolStripMenuItem.Text = "Plugin &Manager";
            this.pluginManagerToolStripMenuItem.Click += new System.EventHandler(this.pluginManagerToolStripMenuItem_Click);
            // 
            // disableAllPluginsExceptAlvavikToolStripMenuItem
            // 
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Name = "disableAllPluginsExceptAlvavikToolStripMenuItem";
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Text = "&Disable All Plugins except Alvavik";
            this.disableAllPluginsExceptAlvavikToolStripMenuItem.Click += new System.EventHandler(this.disableAllPluginsExceptAlvavikToolStripMenuItem_Click);
            // 
            // specialToolStripMenuItem
            // 
            this.specialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.performanceReportToolStripMenuItem,
            this.fullReportWithRedemptionChecksToolStripMenuItem,
            this.toolStripMenuItem5,
            this.fixupRedemptionRegistryProblemToolStripMenuItem});
            this.specialToolStripMenuItem.Name = "specialToolStripMenuItem";
            this.specialToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.specialToolStripMenuItem.Text = "&Special";
            // 
            // performanceReportToolStripMenuItem
            // 
            this.performanceReportToolStripMenuItem.Name = "performanceReportToolStripMenuItem";
            this.performanceReportToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.performanceReportToolStripMenuItem.Text = "&Performance Report";
            this.performanceReportToolStripMenuItem.Click += new System.EventHandler(this.performanceReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(269, 6);
            // 
            // fixupRedemptionRegistryProblemToolStripMenuItem
            // 
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Name = "fixupRedemptionRegistryProblemToolStripMenuItem";
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Text = "Fixup &Redemption Registry Problem...";
            this.fixupRedemptionRegistryProblemToolStripMenuItem.Click += new System.EventHandler(this.fixupRedemptionRegistryProblemToolStripMenuItem_Click);
            // 
            // goToToolStripMenuItem
            // 
            this.goToToolStripMenuItem.Name = "goToToolStripMenuItem";
            this.goToToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.goToToolStripMenuItem.Text = "&Go To";
            // 
            // checkBoxMatchWholeWordsOnly
            // 
            this.checkBoxMatchWholeWordsOnly.AutoSize = true;
            this.checkBoxMatchWholeWordsOnly.Location = new System.Drawing.Point(420, 25);
            this.checkBoxMatchWholeWordsOnly.Name = "checkBoxMatchWholeWordsOnly";
            this.checkBoxMatchWholeWordsOnly.Size = new System.Drawing.Size(148, 17);
            this.checkBoxMatchWholeWordsOnly.TabIndex = 4;
            this.checkBoxMatchWholeWordsOnly.Text = "Match Whole Words Only";
            this.checkBoxMatchWholeWordsOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxMatchCase
            // 
            this.checkBoxMatchCase.AutoSize = true;
            this.checkBoxMatchCase.Location = new System.Drawing.Point(331, 25);
            this.checkBoxMatchCase.Name = "checkBoxMatchCase";
            this.checkBoxMatchCase.Size = new System.Drawing.Size(83, 17);
            this.checkBoxMatchCase.TabIndex = 3;
            this.checkBoxMatchCase.Text = "Match Case";
            this.checkBoxMatchCase.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(244, 22);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 2;
            this.buttonFind.Text = "&Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(73, 22);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(156, 20);
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // labelSearchFor
            // 
            this.labelSearchFor.AutoSize = true;
            this.labelSearchFor.Location = new System.Drawing.Point(7, 25);
            this.labelSearchFor.Name = "labelSearchFor";
            this.labelSearchFor.Size = new System.Drawing.Size(59, 13);
            this.labelSearchFor.TabIndex = 0;
            this.labelSearchFor.Text = "&Search For";
            // 
            // groupBoxFind
            // 
            this.groupBoxFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFind.Controls.Add(this.buttonFindException);
            this.groupBoxFind.Controls.Add(this.buttonFind);
            this.groupBoxFind.Controls.Add(this.labelSearchFor);
            this.groupBoxFind.Controls.Add(this.textBoxSearch);
            this.groupBoxFind.Controls.Add(this.checkBoxMatchWholeWordsOnly);
            this.groupBoxFind.Controls.Add(this.checkBoxMatchCase);
            this.groupBoxFind.Location = new System.Drawing.Point(16, 63);
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.Size = new System.Drawing.Size(706, 61);
            this.groupBoxFind.TabIndex = 6;
            this.groupBoxFind.TabStop = false;
            this.groupBoxFind.Text = "Search";
            // 
            // buttonFindException
            // 
            this.buttonFindException.Location = new System.Drawing.Point(588, 22);
            this.buttonFindException.Name = "buttonFindException";
            this.buttonFindException.Size = new System.Drawing.Size(117, 23);
            this.buttonFindException.TabIndex = 5;
            this.buttonFindException.Text = "Find E&xception";
            this.buttonFindException.UseVisualStyleBackColor = true;
            this.buttonFindException.Click += new System.EventHandler(this.buttonFindException_Click);
            // 
            // contextMenuStripCopy
            // 
            this.contextMenuStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.cutToolStripMenuItem,
            this.toolStripMenuItemSelectAll});
            this.contextMenuStripCopy.Name = "contextMenuStripCopy";
            this.contextMenuStripCopy.Size = new System.Drawing.Size(123, 70);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemCopy.Text = "&Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.cutToolStripMenuItem.Text = "C&ut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSelectAll
            // 
            this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
            this.toolStripMenuItemSelectAll.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemSelectAll.Text = "&Select All";
            this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripMenuItemSelectAll_Click);
            // 
            // fullReportWithRedemptionChecksToolStripMenuItem
            // 
            this.fullReportWithRedemptionChecksToolStripMenuItem.Name = "fullReportWithRedemptionChecksToolStripMenuItem";
            this.fullReportWithRedemptionChecksToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.fullReportWithRedemptionChecksToolStripMenuItem.Text = "&Full Report with Redemption Checks";
            this.fullReportWithRedemptionChecksToolStripMenuItem.Click += new System.EventHandler(this.fullReportWithRedemptionChecksToolStripMenuItem_Click);
            // 
            // FormInspectorX
            // 
            this.AcceptButton = this.buttonFind;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 398);
            this.Controls.Add(this.groupBoxFind);
            this.Controls.Add(this.buttonOpenZip);
            this.Controls.Add(this.buttonSaveZip);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonRunReport);
            this.Controls.Add(this.m_richTextBoxReport);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormInspectorX";
            this.Text = "Inspector X";
            this.Load += new System.EventHandler(this.FormInspectorX_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormInspectorX_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormInspectorX_DragEnter);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            this.contextMenuStripCopy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonRunReport;
        private System.Windows.Forms.RichTextBox m_richTextBoxReport;
        private System.Windows.Forms.Button buttonSaveZip;
        private System.Windows.Forms.Button buttonOpenZip;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openZipFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToZipFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem performanceReportToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxMatchWholeWordsOnly;
        private System.Windows.Forms.CheckBox checkBoxMatchCase;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label labelSearchFor;
        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem findLogStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findLogEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem fixupRedemptionRegistryProblemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluginsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluginManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllPluginsExceptAlvavikToolStripMenuItem;
        private System.Windows.Forms.Button buttonFindException;
        private System.Windows.Forms.ToolStripMenuItem fullReportWithRedemptionChecksToolStripMenuItem;
    }
}
