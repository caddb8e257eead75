using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormItemCor : Form
    {
        public FormItemCor()
        {
        }
    }
}
