using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormTestOptions : Form
    {
        public FormTestOptions()
        {
        }
    }
}
