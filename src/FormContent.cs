/*
 * Declares a form whose constructor only builds its designer layout.
 */
using System.Data.Sql;
using System.Windows.Forms;

namespace FileCopier
{
    public partial class FormContent : Form
    {
        public FormContent()
        {
            InitializeComponent();
        }
    }
}
