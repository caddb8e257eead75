using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormGPIOControl : Form
    {
        public FormGPIOControl()
        {
        }
    }
}
