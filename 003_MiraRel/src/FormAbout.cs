using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
        }
    }
}
