namespace FileCopier
{
    partial class FormMain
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
            this.labelInputFile = new System.Windows.Forms.Label();
            this.textBoxInputFile = new System.Windows.Forms.TextBox();
            this.buttonInputFile = new System.Windows.Forms.Button();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
            this.buttonOutputFolder = new System.Windows.Forms.Button();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.listBoxRule = new System.Windows.Forms.ListBox();
            this.labelSourceText = new System.Windows.Forms.Label();
            this.textBoxSourceText = new System.Windows.Forms.TextBox();
            this.comboBoxRuleType = new System.Windows.Forms.ComboBox();
            this.buttonRuleAdd = new System.Windows.Forms.Button();
            this.buttonRuleEdit = new System.Windows.Forms.Button();
            this.buttonRuleDelete = new System.Windows.Forms.Button();
            this.groupBoxDef = new System.Windows.Forms.GroupBox();
            this.listBoxDef = new System.Windows.Forms.ListBox();
            this.comboBoxDefType = new System.Windows.Forms.ComboBox();
            this.buttonDefAdd = new System.Windows.Forms.Button();
            this.buttonDefEdit = new System.Windows.Forms.Button();
            this.buttonDefDelete = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelProgress = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.groupBoxRule.SuspendLayout();
            this.groupBoxDef.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInputFile
            // 
            this.labelInputFile.AutoSize = true;
            this.labelInputFile.Location = new System.Drawing.Point(12, 15);
            this.labelInputFile.Name = "labelInputFile";
            this.labelInputFile.Size = new System.Drawing.Size(50, 13);
            this.labelInputFile.TabIndex = 0;
            this.labelInputFile.Text = "Input file";
            // 
            // textBoxInputFile
            // 
            this.textBoxInputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInputFile.Location = new System.Drawing.Point(95, 12);
            this.textBoxInputFile.Name = "textBoxInputFile";
            this.textBoxInputFile.Size = new System.Drawing.Size(488, 20);
            this.textBoxInputFile.TabIndex = 1;
            // 
            // buttonInputFile
            // 
            this.buttonInputFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInputFile.Location = new System.Drawing.Point(589, 10);
            this.buttonInputFile.Name = "buttonInputFile";
            this.buttonInputFile.Size = new System.Drawing.Size(29, 23);
            this.buttonInputFile.TabIndex = 2;
            this.buttonInputFile.Text = ">>";
            this.buttonInputFile.UseVisualStyleBackColor = true;
            this.buttonInputFile.Click += new System.EventHandler(this.buttonInputFile_Click);
            // 
            // labelOutputFolder
            // 
            this.labelOutputFolder.AutoSize = true;
            this.labelOutputFolder.Location = new System.Drawing.Point(12, 44);
            this.labelOutputFolder.Name = "labelOutputFolder";
            this.labelOutputFolder.Size = new System.Drawing.Size(71, 13);
            this.labelOutputFolder.TabIndex = 3;
            this.labelOutputFolder.Text = "Output folder";
            // 
            // textBoxOutputFolder
            // 
            this.textBoxOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOutputFolder.Location = new System.Drawing.Point(95, 41);
            this.textBoxOutputFolder.Name = "textBoxOutputFolder";
            this.textBoxOutputFolder.Size = new System.Drawing.Size(488, 20);
            this.textBoxOutputFolder.TabIndex = 4;
            // 
            // buttonOutputFolder
            // 
            this.buttonOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOutputFolder.Location = new System.Drawing.Point(589, 39);
            this.buttonOutputFolder.Name = "buttonOutputFolder";
            this.buttonOutputFolder.Size = new System.Drawing.Size(29, 23);
            this.buttonOutputFolder.TabIndex = 5;
            this.buttonOutputFolder.Text = ">>";
            this.buttonOutputFolder.UseVisualStyleBackColor = true;
            this.buttonOutputFolder.Click += new System.EventHandler(this.buttonOutputFolder_Click);
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.listBoxRule);
            this.groupBoxRule.Controls.Add(this.labelSourceText);
            this.groupBoxRule.Controls.Add(this.textBoxSourceText);
            this.groupBoxRule.Controls.Add(this.comboBoxRuleType);
            this.groupBoxRule.Controls.Add(this.buttonRuleAdd);
            this.groupBoxRule.Controls.Add(this.buttonRuleEdit);
            this.groupBoxRule.Controls.Add(this.buttonRuleDelete);
            this.groupBoxRule.Location = new System.Drawing.Point(12, 70);
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.Size = new System.Drawing.Size(300, 245);
            this.groupBoxRule.TabIndex = 6;
            this.groupBoxRule.TabStop = false;
            this.groupBoxRule.Text = "Rules";
            // 
            // listBoxRule
            // 
            this.listBoxRule.FormattingEnabled = true;
            this.listBoxRule.Location = new System.Drawing.Point(6, 19);
            this.listBoxRule.Name = "listBoxRule";
            this.listBoxRule.Size = new System.Drawing.Size(288, 160);
            this.listBoxRule.TabIndex = 0;
            this.listBoxRule.SelectedIndexChanged += new System.EventHandler(this.listBoxRule_SelectedIndexChanged);
            // 
            // labelSourceText
            // 
            this.labelSourceText.AutoSize = true;
            this.labelSourceText.Location = new System.Drawing.Point(6, 189);
            this.labelSourceText.Name = "labelSourceText";
            this.labelSourceText.Size = new System.Drawing.Size(63, 13);
            this.labelSourceText.TabIndex = 1;
            this.labelSourceText.Text = "Source text";
            // 
            // textBoxSourceText
            // 
            this.textBoxSourceText.Location = new System.Drawing.Point(75, 186);
            this.textBoxSourceText.Name = "textBoxSourceText";
            this.textBoxSourceText.Size = new System.Drawing.Size(219, 20);
            this.textBoxSourceText.TabIndex = 2;
            // 
            // comboBoxRuleType
            // 
            this.comboBoxRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRuleType.FormattingEnabled = true;
            this.comboBoxRuleType.Location = new System.Drawing.Point(6, 214);
            this.comboBoxRuleType.Name = "comboBoxRuleType";
            this.comboBoxRuleType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxRuleType.TabIndex = 3;
            // 
            // buttonRuleAdd
            // 
            this.buttonRuleAdd.Location = new System.Drawing.Point(102, 213);
            this.buttonRuleAdd.Name = "buttonRuleAdd";
            this.buttonRuleAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonRuleAdd.TabIndex = 4;
            this.buttonRuleAdd.Text = "Add";
            this.buttonRuleAdd.UseVisualStyleBackColor = true;
            this.buttonRuleAdd.Click += new System.EventHandler(this.buttonRuleAdd_Click);
            // 
            // buttonRuleEdit
            // 
            this.buttonRuleEdit.Location = new System.Drawing.Point(168, 213);
            this.buttonRuleEdit.Name = "buttonRuleEdit";
            this.buttonRuleEdit.Size = new System.Drawing.Size(60, 23);
            this.buttonRuleEdit.TabIndex = 5;
            this.buttonRuleEdit.Text = "Edit";
            this.buttonRuleEdit.UseVisualStyleBackColor = true;
            this.buttonRuleEdit.Click += new System.EventHandler(this.buttonRuleEdit_Click);
            // 
            // buttonRuleDelete
            // 
            this.buttonRuleDelete.Location = new System.Drawing.Point(234, 213);
            this.buttonRuleDelete.Name = "buttonRuleDelete";
            this.buttonRuleDelete.Size = new System.Drawing.Size(60, 23);
            this.buttonRuleDelete.TabIndex = 6;
            this.buttonRuleDelete.Text = "Delete";
            this.buttonRuleDelete.UseVisualStyleBackColor = true;
            this.buttonRuleDelete.Click += new System.EventHandler(this.buttonRuleDelete_Click);
            // 
            // groupBoxDef
            // 
            this.groupBoxDef.Controls.Add(this.listBoxDef);
            this.groupBoxDef.Controls.Add(this.comboBoxDefType);
            this.groupBoxDef.Controls.Add(this.buttonDefAdd);
            this.groupBoxDef.Controls.Add(this.buttonDefEdit);
            this.groupBoxDef.Controls.Add(this.buttonDefDelete);
            this.groupBoxDef.Location = new System.Drawing.Point(318, 70);
            this.groupBoxDef.Name = "groupBoxDef";
            this.groupBoxDef.Size = new System.Drawing.Size(300, 245);
            this.groupBoxDef.TabIndex = 7;
            this.groupBoxDef.TabStop = false;
            this.groupBoxDef.Text = "File-name definitions";
            // 
            // listBoxDef
            // 
            this.listBoxDef.FormattingEnabled = true;
            this.listBoxDef.Location = new System.Drawing.Point(6, 19);
            this.listBoxDef.Name = "listBoxDef";
            this.listBoxDef.Size = new System.Drawing.Size(288, 186);
            this.listBoxDef.TabIndex = 0;
            this.listBoxDef.SelectedIndexChanged += new System.EventHandler(this.listBoxDef_SelectedIndexChanged);
            // 
            // comboBoxDefType
            // 
            this.comboBoxDefType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefType.FormattingEnabled = true;
            this.comboBoxDefType.Location = new System.Drawing.Point(6, 214);
            this.comboBoxDefType.Name = "comboBoxDefType";
            this.comboBoxDefType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDefType.TabIndex = 1;
            // 
            // buttonDefAdd
            // 
            this.buttonDefAdd.Location = new System.Drawing.Point(102, 213);
            this.buttonDefAdd.Name = "buttonDefAdd";
            this.buttonDefAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonDefAdd.TabIndex = 2;
            this.buttonDefAdd.Text = "Add";
            this.buttonDefAdd.UseVisualStyleBackColor = true;
            this.buttonDefAdd.Click += new System.EventHandler(this.buttonDefAdd_Click);
            // 
            // buttonDefEdit
            // 
            this.buttonDefEdit.Location = new System.Drawing.Point(168, 213);
            this.buttonDefEdit.Name = "buttonDefEdit";
            this.buttonDefEdit.Size = new System.Drawing.Size(60, 23);
            this.buttonDefEdit.TabIndex = 3;
            this.buttonDefEdit.Text = "Edit";
            this.buttonDefEdit.UseVisualStyleBackColor = true;
            this.buttonDefEdit.Click += new System.EventHandler(this.buttonDefEdit_Click);
            // 
            // buttonDefDelete
            // 
            this.buttonDefDelete.Location = new System.Drawing.Point(234, 213);
            this.buttonDefDelete.Name = "buttonDefDelete";
            this.buttonDefDelete.Size = new System.Drawing.Size(60, 23);
            this.buttonDefDelete.TabIndex = 4;
            this.buttonDefDelete.Text = "Delete";
            this.buttonDefDelete.UseVisualStyleBackColor = true;
            this.buttonDefDelete.Click += new System.EventHandler(this.buttonDefDelete_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 323);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 8;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(93, 323);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 9;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(180, 328);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(24, 13);
            this.labelProgress.TabIndex = 10;
            this.labelProgress.Text = "0/0";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 354);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(606, 176);
            this.textBoxLog.TabIndex = 11;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 542);
            this.Controls.Add(this.labelInputFile);
            this.Controls.Add(this.textBoxInputFile);
            this.Controls.Add(this.buttonInputFile);
            this.Controls.Add(this.labelOutputFolder);
            this.Controls.Add(this.textBoxOutputFolder);
            this.Controls.Add(this.buttonOutputFolder);
            this.Controls.Add(this.groupBoxRule);
            this.Controls.Add(this.groupBoxDef);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.textBoxLog);
            this.Name = "FormMain";
            this.Text = "FileCopier";
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.groupBoxDef.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelInputFile;
        private System.Windows.Forms.TextBox textBoxInputFile;
        private System.Windows.Forms.Button buttonInputFile;
        private System.Windows.Forms.Label labelOutputFolder;
        private System.Windows.Forms.TextBox textBoxOutputFolder;
        private System.Windows.Forms.Button buttonOutputFolder;
        private System.Windows.Forms.GroupBox groupBoxRule;
        private System.Windows.Forms.ListBox listBoxRule;
        private System.Windows.Forms.Label labelSourceText;
        private System.Windows.Forms.TextBox textBoxSourceText;
        private System.Windows.Forms.ComboBox comboBoxRuleType;
        private System.Windows.Forms.Button buttonRuleAdd;
        private System.Windows.Forms.Button buttonRuleEdit;
        private System.Windows.Forms.Button buttonRuleDelete;
        private System.Windows.Forms.GroupBox groupBoxDef;
        private System.Windows.Forms.ListBox listBoxDef;
        private System.Windows.Forms.ComboBox comboBoxDefType;
        private System.Windows.Forms.Button buttonDefAdd;
        private System.Windows.Forms.Button buttonDefEdit;
        private System.Windows.Forms.Button buttonDefDelete;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.TextBox textBoxLog;
    }
}
