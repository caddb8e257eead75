using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormReloadColorData : Form
    {
        public FormReloadColorData()
        {
        }
    }
}
