using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCopier
{
    /// <summary>
    /// Base of the rule editors. Each editor reads and writes its rule's values through RuleValue.
    /// The property is virtual rather than abstract so that the designer can open the editors.
    /// </summary>
    public class RuleUserControl : UserControl
    {
        public virtual Dictionary<EnumRuleValueKey, string> RuleValue
        {
            get { return new Dictionary<EnumRuleValueKey, string>(); }
            set { }
        }
    }
}
