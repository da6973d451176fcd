namespace FileCopier
{
    partial class RuleUserControlXML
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
            this.labelXmlFilename = new System.Windows.Forms.Label();
            this.textBoxXmlFilename = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelXmlPath = new System.Windows.Forms.Label();
            this.textBoxXmlPath = new System.Windows.Forms.TextBox();
            this.textBoxPreview = new System.Windows.Forms.TextBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelXmlFilename
            // 
            this.labelXmlFilename.AutoSize = true;
            this.labelXmlFilename.Location = new System.Drawing.Point(23, 33);
            this.labelXmlFilename.Name = "labelXmlFilename";
            this.labelXmlFilename.Size = new System.Drawing.Size(66, 13);
            this.labelXmlFilename.TabIndex = 0;
            this.labelXmlFilename.Text = "Xml filename";
            // 
            // textBoxXmlFilename
            // 
            this.textBoxXmlFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXmlFilename.Location = new System.Drawing.Point(100, 30);
            this.textBoxXmlFilename.Name = "textBoxXmlFilename";
            this.textBoxXmlFilename.Size = new System.Drawing.Size(329, 20);
            this.textBoxXmlFilename.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Location = new System.Drawing.Point(435, 28);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(29, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = ">>";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelXmlPath
            // 
            this.labelXmlPath.AutoSize = true;
            this.labelXmlPath.Location = new System.Drawing.Point(41, 72);
            this.labelXmlPath.Name = "labelXmlPath";
            this.labelXmlPath.Size = new System.Drawing.Size(48, 13);
            this.labelXmlPath.TabIndex = 3;
            this.labelXmlPath.Text = "Xml path";
            // 
            // textBoxXmlPath
            // 
            this.textBoxXmlPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXmlPath.Location = new System.Drawing.Point(100, 69);
            this.textBoxXmlPath.Multiline = true;
            this.textBoxXmlPath.Name = "textBoxXmlPath";
            this.textBoxXmlPath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxXmlPath.Size = new System.Drawing.Size(329, 108);
            this.textBoxXmlPath.TabIndex = 4;
            // 
            // textBoxPreview
            // 
            this.textBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPreview.Location = new System.Drawing.Point(101, 195);
            this.textBoxPreview.Multiline = true;
            this.textBoxPreview.Name = "textBoxPreview";
            this.textBoxPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxPreview.Size = new System.Drawing.Size(328, 122);
            this.textBoxPreview.TabIndex = 5;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(14, 193);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 6;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // RuleUserControlXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.textBoxPreview);
            this.Controls.Add(this.textBoxXmlPath);
            this.Controls.Add(this.labelXmlPath);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxXmlFilename);
            this.Controls.Add(this.labelXmlFilename);
            this.Name = "RuleUserControlXML";
            this.Size = new System.Drawing.Size(489, 339);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelXmlFilename;
        private System.Windows.Forms.TextBox textBoxXmlFilename;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelXmlPath;
        private System.Windows.Forms.TextBox textBoxXmlPath;
        private System.Windows.Forms.TextBox textBoxPreview;
        private System.Windows.Forms.Button buttonPreview;
    }
}
