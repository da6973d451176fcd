namespace FileCopier
{
    /// <summary>
    /// A rule: a definition's source of values, and the text that each value replaces in the
    /// template.
    /// </summary>
    public class RuleClass : DefClass
    {
        private string m_sourceText = string.Empty;

        public string SourceText
        {
            get { return m_sourceText; }
            set { m_sourceText = value; }
        }
    }
}
