using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormInstrumentProperties : Form
    {
        public FormInstrumentProperties()
        {
        }
    }
}
