namespace FileCopier
{
    partial class RuleUserControlDateTime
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
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.groupBoxDateTime = new System.Windows.Forms.GroupBox();
            this.radioButtonDateTime = new System.Windows.Forms.RadioButton();
            this.radioButtonTime = new System.Windows.Forms.RadioButton();
            this.radioButtonDate = new System.Windows.Forms.RadioButton();
            this.groupBoxValue = new System.Windows.Forms.GroupBox();
            this.comboBoxValueStep = new System.Windows.Forms.ComboBox();
            this.labelValueStep = new System.Windows.Forms.Label();
            this.checkBoxAutoDateTime = new System.Windows.Forms.CheckBox();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.labelValueTo = new System.Windows.Forms.Label();
            this.labelValueFrom = new System.Windows.Forms.Label();
            this.groupBoxFormat = new System.Windows.Forms.GroupBox();
            this.buttonFormatAdd = new System.Windows.Forms.Button();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.textBoxFormatString = new System.Windows.Forms.TextBox();
            this.labelFormatString = new System.Windows.Forms.Label();
            this.groupBoxDateTime.SuspendLayout();
            this.groupBoxValue.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerFrom.CustomFormat = "";
            this.dateTimePickerFrom.Location = new System.Drawing.Point(51, 19);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.ShowUpDown = true;
            this.dateTimePickerFrom.Size = new System.Drawing.Size(184, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            // 
            // groupBoxDateTime
            // 
            this.groupBoxDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDateTime.Controls.Add(this.radioButtonDateTime);
            this.groupBoxDateTime.Controls.Add(this.radioButtonTime);
            this.groupBoxDateTime.Controls.Add(this.radioButtonDate);
            this.groupBoxDateTime.Location = new System.Drawing.Point(3, 24);
            this.groupBoxDateTime.Name = "groupBoxDateTime";
            this.groupBoxDateTime.Size = new System.Drawing.Size(344, 49);
            this.groupBoxDateTime.TabIndex = 2;
            this.groupBoxDateTime.TabStop = false;
            this.groupBoxDateTime.Text = "Date Time";
            // 
            // radioButtonDateTime
            // 
            this.radioButtonDateTime.AutoSize = true;
            this.radioButtonDateTime.Location = new System.Drawing.Point(145, 19);
            this.radioButtonDateTime.Name = "radioButtonDateTime";
            this.radioButtonDateTime.Size = new System.Drawing.Size(71, 17);
            this.radioButtonDateTime.TabIndex = 2;
            this.radioButtonDateTime.TabStop = true;
            this.radioButtonDateTime.Text = "DateTime";
            this.radioButtonDateTime.UseVisualStyleBackColor = true;
            this.radioButtonDateTime.CheckedChanged += new System.EventHandler(this.radioButtonDateTime_CheckedChanged);
            // 
            // radioButtonTime
            // 
            this.radioButtonTime.AutoSize = true;
            this.radioButtonTime.Location = new System.Drawing.Point(81, 19);
            this.radioButtonTime.Name = "radioButtonTime";
            this.radioButtonTime.Size = new System.Drawing.Size(48, 17);
            this.radioButtonTime.TabIndex = 1;
            this.radioButtonTime.TabStop = true;
            this.radioButtonTime.Text = "Time";
            this.radioButtonTime.UseVisualStyleBackColor = true;
            this.radioButtonTime.CheckedChanged += new System.EventHandler(this.radioButtonTime_CheckedChanged);
            // 
            // radioButtonDate
            // 
            this.radioButtonDate.AutoSize = true;
            this.radioButtonDate.Checked = true;
            this.radioButtonDate.Location = new System.Drawing.Point(18, 19);
            this.radioButtonDate.Name = "radioButtonDate";
            this.radioButtonDate.Size = new System.Drawing.Size(48, 17);
            this.radioButtonDate.TabIndex = 0;
            this.radioButtonDate.TabStop = true;
            this.radioButtonDate.Text = "Date";
            this.radioButtonDate.UseVisualStyleBackColor = true;
            this.radioButtonDate.CheckedChanged += new System.EventHandler(this.radioButtonDate_CheckedChanged);
            // 
            // groupBoxValue
            // 
            this.groupBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxValue.Controls.Add(this.comboBoxValueStep);
            this.groupBoxValue.Controls.Add(this.labelValueStep);
            this.groupBoxValue.Controls.Add(this.checkBoxAutoDateTime);
            this.groupBoxValue.Controls.Add(this.dateTimePickerTo);
            this.groupBoxValue.Controls.Add(this.labelValueTo);
            this.groupBoxValue.Controls.Add(this.labelValueFrom);
            this.groupBoxValue.Controls.Add(this.dateTimePickerFrom);
            this.groupBoxValue.Location = new System.Drawing.Point(3, 79);
            this.groupBoxValue.Name = "groupBoxValue";
            this.groupBoxValue.Size = new System.Drawing.Size(344, 114);
            this.groupBoxValue.TabIndex = 3;
            this.groupBoxValue.TabStop = false;
            this.groupBoxValue.Text = "Value";
            // 
            // comboBoxValueStep
            // 
            this.comboBoxValueStep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxValueStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValueStep.FormattingEnabled = true;
            this.comboBoxValueStep.Location = new System.Drawing.Point(51, 75);
            this.comboBoxValueStep.Name = "comboBoxValueStep";
            this.comboBoxValueStep.Size = new System.Drawing.Size(121, 21);
            this.comboBoxValueStep.TabIndex = 7;
            // 
            // labelValueStep
            // 
            this.labelValueStep.AutoSize = true;
            this.labelValueStep.Location = new System.Drawing.Point(15, 78);
            this.labelValueStep.Name = "labelValueStep";
            this.labelValueStep.Size = new System.Drawing.Size(29, 13);
            this.labelValueStep.TabIndex = 6;
            this.labelValueStep.Text = "Step";
            // 
            // checkBoxAutoDateTime
            // 
            this.checkBoxAutoDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAutoDateTime.AutoSize = true;
            this.checkBoxAutoDateTime.Location = new System.Drawing.Point(241, 22);
            this.checkBoxAutoDateTime.Name = "checkBoxAutoDateTime";
            this.checkBoxAutoDateTime.Size = new System.Drawing.Size(97, 17);
            this.checkBoxAutoDateTime.TabIndex = 5;
            this.checkBoxAutoDateTime.Text = "Auto-DateTime";
            this.checkBoxAutoDateTime.UseVisualStyleBackColor = true;
            this.checkBoxAutoDateTime.CheckedChanged += new System.EventHandler(this.checkBoxAutoDateTime_CheckedChanged);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerTo.Location = new System.Drawing.Point(51, 47);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.ShowCheckBox = true;
            this.dateTimePickerTo.ShowUpDown = true;
            this.dateTimePickerTo.Size = new System.Drawing.Size(204, 20);
            this.dateTimePickerTo.TabIndex = 4;
            // 
            // labelValueTo
            // 
            this.labelValueTo.AutoSize = true;
            this.labelValueTo.Location = new System.Drawing.Point(15, 51);
            this.labelValueTo.Name = "labelValueTo";
            this.labelValueTo.Size = new System.Drawing.Size(20, 13);
            this.labelValueTo.TabIndex = 3;
            this.labelValueTo.Text = "To";
            // 
            // labelValueFrom
            // 
            this.labelValueFrom.AutoSize = true;
            this.labelValueFrom.Location = new System.Drawing.Point(15, 23);
            this.labelValueFrom.Name = "labelValueFrom";
            this.labelValueFrom.Size = new System.Drawing.Size(30, 13);
            this.labelValueFrom.TabIndex = 2;
            this.labelValueFrom.Text = "From";
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFormat.Controls.Add(this.buttonFormatAdd);
            this.groupBoxFormat.Controls.Add(this.comboBoxFormat);
            this.groupBoxFormat.Controls.Add(this.textBoxFormatString);
            this.groupBoxFormat.Controls.Add(this.labelFormatString);
            this.groupBoxFormat.Location = new System.Drawing.Point(3, 199);
            this.groupBoxFormat.Name = "groupBoxFormat";
            this.groupBoxFormat.Size = new System.Drawing.Size(344, 100);
            this.groupBoxFormat.TabIndex = 4;
            this.groupBoxFormat.TabStop = false;
            this.groupBoxFormat.Text = "Format";
            // 
            // buttonFormatAdd
            // 
            this.buttonFormatAdd.Location = new System.Drawing.Point(178, 17);
            this.buttonFormatAdd.Name = "buttonFormatAdd";
            this.buttonFormatAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonFormatAdd.TabIndex = 3;
            this.buttonFormatAdd.Text = "Add";
            this.buttonFormatAdd.UseVisualStyleBackColor = true;
            this.buttonFormatAdd.Click += new System.EventHandler(this.buttonFormatAdd_Click);
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(15, 19);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(157, 21);
            this.comboBoxFormat.TabIndex = 2;
            // 
            // textBoxFormatString
            // 
            this.textBoxFormatString.Location = new System.Drawing.Point(85, 54);
            this.textBoxFormatString.Name = "textBoxFormatString";
            this.textBoxFormatString.Size = new System.Drawing.Size(253, 20);
            this.textBoxFormatString.TabIndex = 1;
            // 
            // labelFormatString
            // 
            this.labelFormatString.AutoSize = true;
            this.labelFormatString.Location = new System.Drawing.Point(12, 57);
            this.labelFormatString.Name = "labelFormatString";
            this.labelFormatString.Size = new System.Drawing.Size(67, 13);
            this.labelFormatString.TabIndex = 0;
            this.labelFormatString.Text = "Format string";
            // 
            // RuleUserControlDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFormat);
            this.Controls.Add(this.groupBoxValue);
            this.Controls.Add(this.groupBoxDateTime);
            this.Name = "RuleUserControlDateTime";
            this.Size = new System.Drawing.Size(350, 323);
            this.Load += new System.EventHandler(this.RuleUserControlDateTime_Load);
            this.groupBoxDateTime.ResumeLayout(false);
            this.groupBoxDateTime.PerformLayout();
            this.groupBoxValue.ResumeLayout(false);
            this.groupBoxValue.PerformLayout();
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.GroupBox groupBoxDateTime;
        private System.Windows.Forms.GroupBox groupBoxValue;
        private System.Windows.Forms.Label labelValueFrom;
        private System.Windows.Forms.Label labelValueTo;
        private System.Windows.Forms.RadioButton radioButtonDate;
        private System.Windows.Forms.CheckBox checkBoxAutoDateTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.RadioButton radioButtonDateTime;
        private System.Windows.Forms.RadioButton radioButtonTime;
        private System.Windows.Forms.ComboBox comboBoxValueStep;
        private System.Windows.Forms.Label labelValueStep;
        private System.Windows.Forms.GroupBox groupBoxFormat;
        private System.Windows.Forms.TextBox textBoxFormatString;
        private System.Windows.Forms.Label labelFormatString;
        private System.Windows.Forms.Button buttonFormatAdd;
        private System.Windows.Forms.ComboBox comboBoxFormat;
    }
}
