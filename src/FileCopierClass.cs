/*
 * Generates numbered output files from one template file. The largest record count among the rules
 * and the largest among the name definitions are found, and the run makes as many files as the
 * smaller of the two. For each index k, the definitions' values for k are joined into a file name,
 * and each rule replaces its source text in the template with its value for k. Progress goes to
 * the passed-in text box and label, and StopCopy sets a flag that StartCopy checks once per file
 * while it pumps UI messages through Application.DoEvents.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

namespace FileCopier
{
    class FileCopierClass
    {
        private TextBoxBase m_msgTextBox;
        BindingList<RuleClass> m_ruleList;
        BindingList<DefClass> m_defList;
        private string m_inputFile;
        private string m_outputFolder;
        private Label m_progressText;
        /// <summary>
        /// Set by StopCopy, read once per output file, and cleared again when StartCopy ends,
        /// whether it succeeds or fails.
        /// </summary>
        private bool m_userStop;

        public FileCopierClass(BindingList<RuleClass> ruleList, BindingList<DefClass> defList, 
            string inputFile, string outputFolder, 
            TextBoxBase msgTextBox, Label progressText)
        {
            m_msgTextBox = msgTextBox;
            m_ruleList = ruleList;
            m_defList = defList;
            m_inputFile = inputFile;
            m_outputFolder = outputFolder;
            m_progressText = progressText;

            m_userStop = false;
        }

        public void StopCopy()
        {
            m_userStop = true;
        }

        public void StartCopy()
        {
            try
            {
                m_msgTextBox.Text = "Starting....\r\n";
                int tmpNum = 0;
                // Starts at -1, so an empty rule list, or rules whose GetMaxNum values are all
                // negative, leaves it negative and raises the exception below.
                int inputNum = -1;
                for (int i = 0; i < m_ruleList.Count; i++)
                {
                    tmpNum = m_ruleList[i].GetMaxNum();
                    if (inputNum < tmpNum)
                    {
                        inputNum = tmpNum;
                    }
                }
                if (inputNum < 0)
                {
                    throw new Exception("File number for input is undetermined!\r\n");
                }
                
                m_msgTextBox.Text += String.Format("{0} files for input.\r\n", inputNum);
                int outputNum = -1;
                for (int i = 0; i < m_defList.Count; i++)
                {
                    tmpNum = m_defList[i].GetMaxNum();
                    if (outputNum < tmpNum)
                    {
                        outputNum = tmpNum;
                    }
                }
                if (outputNum < 0)
                {
                    throw new Exception("File number for output is undetermined!\r\n");
                }

                m_msgTextBox.Text += String.Format("{0} files for output.\r\n", outputNum);

                // Only indexes both sides can supply are used; for example, rules reaching 10
                // records and definitions reaching 7 give 7 files.
                if (inputNum > outputNum)
                {
                    inputNum = outputNum;
                }

                m_msgTextBox.Text += String.Format("{0} files will be generated.\r\n", inputNum);

                m_msgTextBox.Text += "Loading input file...";

                String inputContent;
                // The template is read once. Each iteration starts from it and builds new strings
                // by replacement, so later files never see earlier substitutions.
                using (StreamReader sr = new StreamReader(m_inputFile))
                {
                    inputContent = sr.ReadToEnd();
                }

                m_msgTextBox.Text += "Success!\r\n";

                for (int k = 0; k < inputNum; k++)
                {
                    m_progressText.Text = string.Format("{0}/{1}", (k + 1), inputNum);

                    // Processes pending UI messages, so an event handler can call StopCopy and the
                    // progress label can repaint before the flag check below.
                    Application.DoEvents();

                    if (m_userStop)
                    {
                        // A stop goes through the same catch as any error, which appends the
                        // message to the log.
                        throw new Exception("User stop!");
                    }

                    string newFilename = String.Empty;
                    string outputContent = inputContent;

                    for (int i = 0; i < m_defList.Count; i++)
                    {
                        // Definitions are joined in list order; for example, values "out_" and
                        // "3.txt" at index k give "out_3.txt".
                        newFilename += m_defList[i].GetValue(k);
                    }

                    // Used when every definition yields an empty string for this index.
                    if (newFilename == String.Empty)
                    {
                        newFilename = "FileCopier" + DateTime.Now.ToString("yyyyMMddhhhhssmmffff");
                    }

                    m_msgTextBox.Text += String.Format("Generating file {0} ...", newFilename);

                    // Rules apply in list order to the text already replaced, so a later rule can
                    // match text that an earlier one inserted.
                    for (int i = 0; i < m_ruleList.Count; i++)
                    {
                        string sourceKey = m_ruleList[i].SourceText;
                        string recValue = m_ruleList[i].GetValue(k);
                        outputContent = outputContent.Replace(sourceKey, recValue);
                    }

                    // The folder and name are joined with a backslash. An existing file is
                    // overwritten because append is false, and the content is written as UTF-8.
                    using (StreamWriter sw = new StreamWriter(String.Format("{0}\\{1}", m_outputFolder, newFilename), false, Encoding.UTF8))
                    {
                        sw.Write(outputContent);
                        sw.Flush();
                    }

                    m_msgTextBox.Text += String.Format("done\r\n", inputNum);
                }

                m_msgTextBox.Text += String.Format("All files done\r\n", inputNum);

                // Clearing the flag here and in the catch lets the same instance run again after a
                // stop.
                m_userStop = false;
            }
            catch(Exception e)
            {
                // Any failure ends the run at that file; files already written are kept.
                m_msgTextBox.Text += e.Message;
                m_userStop = false;
            }

            
        }
    }
}
