/*
 * Provides the settings panel for a relational-database rule, where the user picks OleDb or ODBC,
 * enters a connection string and enters a SQL statement. RuleValue packs these three inputs into a
 * dictionary keyed by EnumRuleValueKey and unpacks such a dictionary back into the controls.
 * Preview builds a temporary RuleClass of type RDB from that dictionary and lists each record it
 * reports. Right-clicking the connection-string box opens a menu of sample strings, and every
 * sample item routes to DisplaySample, which uses the sender to tell them apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace FileCopier
{
    /// <summary>
    /// RDB规则设置
    /// </summary>
    public class RuleUserControlRDB : RuleUserControl
    {
        /// <summary>
        /// Owns contextMenuStripConnstr, which is created with this container, so disposing
        /// components also releases the sample menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelConnectionString;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.TextBox textBoxConnectionString;
        private System.Windows.Forms.TextBox textBoxPreview;
        private System.Windows.Forms.Label labelSql;
        private System.Windows.Forms.TextBox textBoxSql;
        private System.Windows.Forms.Label labelDataType;
        private System.Windows.Forms.ComboBox comboBoxDataType;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripConnstr;
        private System.Windows.Forms.ToolStripMenuItem oledbToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oracleOledbSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mSAccessOledbSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sqlServerOledbSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odbcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sqlServerOdbcSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oracleOdbcSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mSAccessOdbcSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelOdbcSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textOdbcSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSNOdbcSampleToolStripMenuItem;

        #region 代码构建自动处理
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box is a DropDownList preset to "OleDb", so it starts with a selection and the
        /// user cannot type free text into it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelConnectionString = new System.Windows.Forms.Label();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.textBoxConnectionString = new System.Windows.Forms.TextBox();
            this.textBoxPreview = new System.Windows.Forms.TextBox();
            this.labelSql = new System.Windows.Forms.Label();
            this.textBoxSql = new System.Windows.Forms.TextBox();
            this.labelDataType = new System.Windows.Forms.Label();
            this.comboBoxDataType = new System.Windows.Forms.ComboBox();
            this.contextMenuStripConnstr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oledbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oracleOledbSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mSAccessOledbSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sqlServerOledbSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odbcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sqlServerOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oracleOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mSAccessOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSNOdbcSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripConnstr.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelConnectionString
            // 
            this.labelConnectionString.AutoSize = true;
            this.labelConnectionString.Location = new System.Drawing.Point(6, 62);
            this.labelConnectionString.Name = "labelConnectionString";
            this.labelConnectionString.Size = new System.Drawing.Size(89, 13);
            this.labelConnectionString.TabIndex = 0;
            this.labelConnectionString.Text = "Connection string";
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(20, 271);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 1;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // textBoxConnectionString
            // 
            this.textBoxConnectionString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConnectionString.ContextMenuStrip = this.contextMenuStripConnstr;
            this.textBoxConnectionString.Location = new System.Drawing.Point(101, 59);
            this.textBoxConnectionString.Multiline = true;
            this.textBoxConnectionString.Name = "textBoxConnectionString";
            this.textBoxConnectionString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxConnectionString.Size = new System.Drawing.Size(256, 115);
            this.textBoxConnectionString.TabIndex = 2;
            // 
            // textBoxPreview
            // 
            this.textBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPreview.Location = new System.Drawing.Point(101, 273);
            this.textBoxPreview.Multiline = true;
            this.textBoxPreview.Name = "textBoxPreview";
            this.textBoxPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxPreview.Size = new System.Drawing.Size(256, 119);
            this.textBoxPreview.TabIndex = 3;
            // 
            // labelSql
            // 
            this.labelSql.AutoSize = true;
            this.labelSql.Location = new System.Drawing.Point(18, 180);
            this.labelSql.Name = "labelSql";
            this.labelSql.Size = new System.Drawing.Size(77, 13);
            this.labelSql.TabIndex = 4;
            this.labelSql.Text = "SQL statement";
            // 
            // textBoxSql
            // 
            this.textBoxSql.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSql.Location = new System.Drawing.Point(101, 180);
            this.textBoxSql.Multiline = true;
            this.textBoxSql.Name = "textBoxSql";
            this.textBoxSql.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSql.Size = new System.Drawing.Size(256, 87);
            this.textBoxSql.TabIndex = 5;
            // 
            // labelDataType
            // 
            this.labelDataType.AutoSize = true;
            this.labelDataType.Location = new System.Drawing.Point(15, 35);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(80, 13);
            this.labelDataType.TabIndex = 6;
            this.labelDataType.Text = "Database Type";
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Items.AddRange(new object[] {
            "OleDb",
            "ODBC"}); 
            this.comboBoxDataType.Location = new System.Drawing.Point(101, 32);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.Size = new System.Drawing.Size(256, 21);
            this.comboBoxDataType.TabIndex = 7;
            this.comboBoxDataType.SelectedItem = "OleDb";
            // 
            // contextMenuStripConnstr
            // 
            this.contextMenuStripConnstr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oledbToolStripMenuItem,
            this.odbcToolStripMenuItem});
            this.contextMenuStripConnstr.Name = "contextMenuStripConnstr";
            this.contextMenuStripConnstr.Size = new System.Drawing.Size(103, 48);
            // 
            // oledbToolStripMenuItem
            // 
            this.oledbToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oracleOledbSampleToolStripMenuItem,
            this.mSAccessOledbSampleToolStripMenuItem,
            this.sqlServerOledbSampleToolStripMenuItem});
            this.oledbToolStripMenuItem.Name = "oledbToolStripMenuItem";
            this.oledbToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.oledbToolStripMenuItem.Text = "Oledb";
            // 
            // oracleOledbSampleToolStripMenuItem
            // 
            this.oracleOledbSampleToolStripMenuItem.Name = "oracleOledbSampleToolStripMenuItem";
            this.oracleOledbSampleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.oracleOledbSampleToolStripMenuItem.Text = "Oracle Oledb Sample";
            this.oracleOledbSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // mSAccessOledbSampleToolStripMenuItem
            // 
            this.mSAccessOledbSampleToolStripMenuItem.Name = "mSAccessOledbSampleToolStripMenuItem";
            this.mSAccessOledbSampleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.mSAccessOledbSampleToolStripMenuItem.Text = "MS Access Oledb Sample";
            this.mSAccessOledbSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // sqlServerOledbSampleToolStripMenuItem
            // 
            this.sqlServerOledbSampleToolStripMenuItem.Name = "sqlServerOledbSampleToolStripMenuItem";
            this.sqlServerOledbSampleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.sqlServerOledbSampleToolStripMenuItem.Text = "Sql Server Oledb Sample";
            this.sqlServerOledbSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // odbcToolStripMenuItem
            // 
            this.odbcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sqlServerOdbcSampleToolStripMenuItem,
            this.oracleOdbcSampleToolStripMenuItem,
            this.mSAccessOdbcSampleToolStripMenuItem,
            this.excelOdbcSampleToolStripMenuItem,
            this.textOdbcSampleToolStripMenuItem,
            this.dSNOdbcSampleToolStripMenuItem});
            this.odbcToolStripMenuItem.Name = "odbcToolStripMenuItem";
            this.odbcToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.odbcToolStripMenuItem.Text = "Odbc";
            // 
            // sqlServerOdbcSampleToolStripMenuItem
            // 
            this.sqlServerOdbcSampleToolStripMenuItem.Name = "sqlServerOdbcSampleToolStripMenuItem";
            this.sqlServerOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.sqlServerOdbcSampleToolStripMenuItem.Text = "Sql Server Odbc Sample";
            this.sqlServerOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // oracleOdbcSampleToolStripMenuItem
            // 
            this.oracleOdbcSampleToolStripMenuItem.Name = "oracleOdbcSampleToolStripMenuItem";
            this.oracleOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.oracleOdbcSampleToolStripMenuItem.Text = "Oracle Odbc Sample";
            this.oracleOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // mSAccessOdbcSampleToolStripMenuItem
            // 
            this.mSAccessOdbcSampleToolStripMenuItem.Name = "mSAccessOdbcSampleToolStripMenuItem";
            this.mSAccessOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.mSAccessOdbcSampleToolStripMenuItem.Text = "MS Access Odbc Sample";
            this.mSAccessOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // excelOdbcSampleToolStripMenuItem
            // 
            this.excelOdbcSampleToolStripMenuItem.Name = "excelOdbcSampleToolStripMenuItem";
            this.excelOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.excelOdbcSampleToolStripMenuItem.Text = "Excel Odbc Sample";
            this.excelOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // textOdbcSampleToolStripMenuItem
            // 
            this.textOdbcSampleToolStripMenuItem.Name = "textOdbcSampleToolStripMenuItem";
            this.textOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.textOdbcSampleToolStripMenuItem.Text = "Text Odbc Sample";
            this.textOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // dSNOdbcSampleToolStripMenuItem
            // 
            this.dSNOdbcSampleToolStripMenuItem.Name = "dSNOdbcSampleToolStripMenuItem";
            this.dSNOdbcSampleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.dSNOdbcSampleToolStripMenuItem.Text = "DSN Odbc Sample";
            this.dSNOdbcSampleToolStripMenuItem.Click += new System.EventHandler(this.DisplaySample);
            // 
            // RuleUserControlRDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxDataType);
            this.Controls.Add(this.labelDataType);
            this.Controls.Add(this.textBoxSql);
            this.Controls.Add(this.labelSql);
            this.Controls.Add(this.textBoxPreview);
            this.Controls.Add(this.textBoxConnectionString);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.labelConnectionString);
            this.Name = "RuleUserControlRDB";
            this.Size = new System.Drawing.Size(376, 410);
            this.contextMenuStripConnstr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public RuleUserControlRDB():base()
        {
            // This call must come first, because every control field is null until
            // InitializeComponent creates it.
            InitializeComponent();
            // Mono gives every TextBox its own edit menu, which it shows instead of the sample
            // menu; on Windows this is already null.
            textBoxConnectionString.ContextMenu = null;
        }

        /// <summary>
        /// 控件值（获取或设置）
        /// </summary>
        public override Dictionary<EnumRuleValueKey, string> RuleValue
        {
            // Always returns all three keys, built fresh from the controls on each read, so
            // changing the returned dictionary does not change the panel.
            get
            {
                Dictionary<EnumRuleValueKey, string> tempValue = new Dictionary<EnumRuleValueKey, string>();
                tempValue[EnumRuleValueKey.DatabaseType] = comboBoxDataType.SelectedItem.ToString();
                tempValue[EnumRuleValueKey.DatabaseConnstr] = textBoxConnectionString.Text;
                tempValue[EnumRuleValueKey.DatabaseSql] = textBoxSql.Text;
                return tempValue;
            }
            // Only keys present in the dictionary overwrite a control, and missing keys keep the
            // current input. For example, a dictionary holding only DatabaseSql changes the SQL
            // box and leaves the type and connection string as they were.
            set
            {
                if (value.ContainsKey(EnumRuleValueKey.DatabaseType))
                {
                    // Selection matches by string equality, so the stored text must equal "OleDb"
                    // or "ODBC" exactly to select an entry.
                    comboBoxDataType.SelectedItem = value[EnumRuleValueKey.DatabaseType];
                }
                if (value.ContainsKey(EnumRuleValueKey.DatabaseConnstr))
                {
                    textBoxConnectionString.Text = value[EnumRuleValueKey.DatabaseConnstr];
                }
                if (value.ContainsKey(EnumRuleValueKey.DatabaseSql))
                {
                    textBoxSql.Text =  value[EnumRuleValueKey.DatabaseSql];
                }
            }
        }

        /// <summary>
        /// 预览数据
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The rule is built from the current, unsaved inputs, so the preview shows the
                // result of what is on screen.
                RuleClass rule = new RuleClass();
                rule.RDType = EnumRuleType.RDB;
                rule.RDValue = RuleValue;
                // This line replaces the old preview text, and later lines append to it. For
                // example, if GetMaxNum returns 2, the box shows "Total Rec: 2", then "Rec 0: …"
                // and "Rec 1: …".
                textBoxPreview.Text = string.Format("Total Rec: {0}\r\n", rule.GetMaxNum());
                for (int recInd = 0; recInd < rule.GetMaxNum(); recInd++)
                {
                    textBoxPreview.Text += string.Format("Rec {0}: {1}\r\n", recInd, rule.GetValue(recInd));
                }
            }
            catch (Exception ex)
            {
                // The message is appended rather than replacing the text, so records listed before
                // a failure stay visible. If the failure happens before the count line is written,
                // the message is appended to the previous preview instead.
                textBoxPreview.Text += ex.Message;
            }
        }

        /// <summary>
        /// 范例
        /// </summary>
        private void DisplaySample(object sender, EventArgs e)
        {
            // Each branch compares the sender by reference to one menu item, so at most one branch
            // sets strconn.
            string strconn = string.Empty;
            if (sender == oracleOledbSampleToolStripMenuItem)
            {
                strconn = @"Provider=MSDAORA; Data Source=ORACLE8i7;Persist Security Info=False;Integrated Security=Yes";
            }
            if (sender == mSAccessOledbSampleToolStripMenuItem)
            {
                strconn = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=c:\bin\LocalAccess40.mdb";
            }
            if (sender == sqlServerOledbSampleToolStripMenuItem)
            {
                strconn = @"Provider=SQLOLEDB;Data Source=(local);Integrated Security=SSPI";
            }

            if (sender == sqlServerOdbcSampleToolStripMenuItem)
            {
                strconn = @"Driver={SQL Server};Server=(local);Trusted_Connection=Yes;Database=AdventureWorks;";
            }
            if (sender == oracleOdbcSampleToolStripMenuItem)
            {
                strconn = @"Driver={Microsoft ODBC for Oracle};Server=ORACLE8i7;Persist Security Info=False;Trusted_Connection=Yes";
            }
            if (sender == mSAccessOdbcSampleToolStripMenuItem)
            {
                strconn = @"Driver={Microsoft Access Driver (*.mdb)};DBQ=c:\bin\Northwind.mdb";
            }
            if (sender == excelOdbcSampleToolStripMenuItem)
            {
                strconn = @"Driver={Microsoft Excel Driver (*.xls)};DBQ=c:\bin\book1.xls";
            }
            if (sender == textOdbcSampleToolStripMenuItem)
            {
                strconn = @"Driver={Microsoft Text Driver (*.txt; *.csv)};DBQ=c:\bin";
            }
            if (sender == dSNOdbcSampleToolStripMenuItem)
            {
                strconn = @"DSN=dsnname";
            }

            // A sender that matches none of the sample items leaves strconn empty, and the
            // connection-string box is left untouched.
            if (strconn != string.Empty)
            {
                textBoxConnectionString.Text = strconn;
            }  
        }
    }
}
