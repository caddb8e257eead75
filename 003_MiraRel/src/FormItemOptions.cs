using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormItemOptions : Form
    {
        public FormItemOptions()
        {
        }
    }
}
