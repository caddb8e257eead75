using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormNewOverlay : Form
    {
        public FormNewOverlay()
        {
        }
    }
}
