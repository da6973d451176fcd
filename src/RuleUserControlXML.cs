/*
 * Edits an XML rule made of a file name, typed or picked in a dialog, and an XML path text. Both
 * pass through RuleValue as a two-key dictionary. Preview builds a temporary XML RuleClass from
 * those values and lists the records it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace FileCopier
{
    public partial class RuleUserControlXML : RuleUserControl
    {
        public RuleUserControlXML()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Xml Files (*.xml)|*.xml|All Files (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBoxXmlFilename.Text = ofd.FileName;
            }
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            try
            {
                RuleClass r = new RuleClass();
                r.RDType = EnumRuleType.XML;
                r.RDValue = RuleValue;

                // GetMaxNum is called again at every loop test, and each index from zero to the
                // count minus one is shown as "Rec i: value".
                textBoxPreview.Text = String.Format("Total Rec: {0}\r\n", r.GetMaxNum());

                for (int i = 0; i < r.GetMaxNum(); i++)
                {
                    textBoxPreview.Text += String.Format("Rec {0}: {1}\r\n", i, r.GetValue(i));
                }
            }
            catch (Exception ex)
            {
                // The error is appended after any lines already written, so a partial listing
                // stays visible.
                textBoxPreview.Text += ex.Message;
            }
        }

        public override Dictionary<EnumRuleValueKey, string> RuleValue
        {
            get
            {
                Dictionary<EnumRuleValueKey, string> dic = new Dictionary<EnumRuleValueKey, string>();
                dic[EnumRuleValueKey.Filename] = textBoxXmlFilename.Text;
                dic[EnumRuleValueKey.XmlPath] = textBoxXmlPath.Text;

                return dic;
            }
            set
            {
                // A key missing from the dictionary leaves its text box unchanged.
                if (value.ContainsKey(EnumRuleValueKey.Filename))
                {
                    textBoxXmlFilename.Text = value[EnumRuleValueKey.Filename];
                }
                if (value.ContainsKey(EnumRuleValueKey.XmlPath))
                {
                    textBoxXmlPath.Text = value[EnumRuleValueKey.XmlPath];
                }


            }
        }
    }
}
