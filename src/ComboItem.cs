/*
 * Pairs a display string with a value string, so a combo box can show DisplayText and return
 * ValueText through DisplayMember and ValueMember binding.
 */
namespace FileCopier
{
    public class ComboItem
    {
        private string m_displayText;
        private string m_valueText;

        public ComboItem(string displayText, string valueText)
        {
            m_displayText = displayText;
            m_valueText = valueText;
        }

        public string DisplayText
        {
            get { return m_displayText; }
            set { m_displayText = value; }
        }

        public string ValueText
        {
            get { return m_valueText; }
            set { m_valueText = value; }
        }
    }
}
