using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormCombChn : Form
    {
        public FormCombChn()
        {
        }
    }
}
