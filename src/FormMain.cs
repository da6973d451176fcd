/*
 * Keeps the rules and file-name definitions in two binding lists shown by the list boxes, and
 * edits each item through EditValue, which picks the editor for its kind and writes the editor's
 * values back. The Add, Edit and Delete buttons change the lists; Edit first copies the text box
 * and combo into the selected item. Start builds a new FileCopierClass over the current lists,
 * paths, log box and progress label and runs it, and Stop reaches that same object through
 * m_copier.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FileCopier
{
    /// <summary>
    /// The main window: the template and output folder, the rules and file-name definitions, and
    /// the run's log.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Binding lists, so adds, removes and ResetItem show in the list boxes at once; a
        /// RuleClass is also a DefClass, which lets EditValue serve both lists.
        /// </summary>
        private BindingList<RuleClass> m_ruleList = new BindingList<RuleClass>();
        private BindingList<DefClass> m_defList = new BindingList<DefClass>();
        /// <summary>
        /// The last run started; it is null until the first Start, which is why Stop checks it.
        /// </summary>
        private FileCopierClass m_copier;

        public FormMain()
        {
            InitializeComponent();

            listBoxRule.DisplayMember = "SourceText";
            listBoxRule.DataSource = m_ruleList;
            listBoxDef.DisplayMember = "RDType";
            listBoxDef.DataSource = m_defList;
            // Both combos list the EnumRuleType values boxed, so SelectedItem casts straight back
            // to EnumRuleType in the click handlers.
            comboBoxRuleType.DataSource = Enum.GetValues(typeof(EnumRuleType));
            comboBoxDefType.DataSource = Enum.GetValues(typeof(EnumRuleType));
        }

        /// <summary>
        /// Shows the editor of the item's kind in FormContent, loaded with the item's values. What
        /// the editor holds when the dialog closes becomes the item's values.
        /// </summary>
        private void EditValue(DefClass item)
        {
            RuleUserControl editor;
            // Any kind other than XML and RDB, which is DateTime, gets the DateTime editor.
            switch (item.RDType)
            {
                case EnumRuleType.XML:
                    editor = new RuleUserControlXML();
                    break;
                case EnumRuleType.RDB:
                    editor = new RuleUserControlRDB();
                    break;
                default:
                    editor = new RuleUserControlDateTime();
                    break;
            }

            using (FormContent form = new FormContent())
            {
                editor.Dock = DockStyle.Fill;
                form.Controls.Add(editor);
                // The DateTime editor rebinds its combos on Load, so the values are set after it.
                form.Shown += delegate { editor.RuleValue = item.RDValue; };
                form.ShowDialog(this);
                // This runs however the dialog was closed, so the item always takes the editor's
                // values; setting RDValue also drops the definition's cached XML or database
                // values.
                item.RDValue = editor.RuleValue;
            }
        }

        private void buttonInputFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBoxInputFile.Text = ofd.FileName;
            }
        }

        private void buttonOutputFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                textBoxOutputFolder.Text = fbd.SelectedPath;
            }
        }

        private void listBoxRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            RuleClass rule = listBoxRule.SelectedItem as RuleClass;
            if (rule != null)
            {
                textBoxSourceText.Text = rule.SourceText;
                // Loads the selected rule into the fields, so that Edit starts from its current
                // text and kind.
                comboBoxRuleType.SelectedItem = rule.RDType;
            }
        }

        private void buttonRuleAdd_Click(object sender, EventArgs e)
        {
            RuleClass rule = new RuleClass();
            rule.SourceText = textBoxSourceText.Text;
            rule.RDType = (EnumRuleType)comboBoxRuleType.SelectedItem;
            EditValue(rule);
            // The rule is added after its editor closes, with whatever values it then holds.
            m_ruleList.Add(rule);
        }

        private void buttonRuleEdit_Click(object sender, EventArgs e)
        {
            RuleClass rule = listBoxRule.SelectedItem as RuleClass;
            if (rule != null)
            {
                rule.SourceText = textBoxSourceText.Text;
                rule.RDType = (EnumRuleType)comboBoxRuleType.SelectedItem;
                EditValue(rule);
                // ResetItem makes the list box redraw the item's display text.
                m_ruleList.ResetItem(m_ruleList.IndexOf(rule));
            }
        }

        private void buttonRuleDelete_Click(object sender, EventArgs e)
        {
            RuleClass rule = listBoxRule.SelectedItem as RuleClass;
            if (rule != null)
            {
                m_ruleList.Remove(rule);
            }
        }

        private void listBoxDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            DefClass def = listBoxDef.SelectedItem as DefClass;
            if (def != null)
            {
                comboBoxDefType.SelectedItem = def.RDType;
            }
        }

        private void buttonDefAdd_Click(object sender, EventArgs e)
        {
            DefClass def = new DefClass();
            def.RDType = (EnumRuleType)comboBoxDefType.SelectedItem;
            EditValue(def);
            m_defList.Add(def);
        }

        private void buttonDefEdit_Click(object sender, EventArgs e)
        {
            DefClass def = listBoxDef.SelectedItem as DefClass;
            if (def != null)
            {
                def.RDType = (EnumRuleType)comboBoxDefType.SelectedItem;
                EditValue(def);
                // Changing the kind here swaps which editor EditValue shows, and the values
                // written under the old kind are handed to the new editor.
                m_defList.ResetItem(m_defList.IndexOf(def));
            }
        }

        private void buttonDefDelete_Click(object sender, EventArgs e)
        {
            DefClass def = listBoxDef.SelectedItem as DefClass;
            if (def != null)
            {
                m_defList.Remove(def);
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // A new copier for each run, taking the two text boxes' current text; it writes to the
            // log box and progress label itself.
            m_copier = new FileCopierClass(m_ruleList, m_defList, textBoxInputFile.Text, textBoxOutputFolder.Text, textBoxLog, labelProgress);
            m_copier.StartCopy();
        }

        /// <summary>
        /// The run's loop calls Application.DoEvents, so this click gets through during a run.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (m_copier != null)
            {
                m_copier.StopCopy();
            }
        }
    }
}
