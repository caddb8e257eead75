using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormEditChronologicallyWave : Form
    {
        public FormEditChronologicallyWave()
        {
        }
    }
}
