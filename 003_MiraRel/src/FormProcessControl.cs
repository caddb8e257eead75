using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormProcessControl : Form
    {
        public FormProcessControl()
        {
        }
    }
}
