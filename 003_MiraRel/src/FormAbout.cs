using System;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 关于: product name with version, and company, in the current language.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            this.Text = Form1.CLANG.sFormAbout_Title_Text[Form1.CVAR.iLanguageMode];
            label1.Text = Form1.CLANG.sSoftName[Form1.CVAR.iLanguageMode] + Form1.CVAR.sVer;
            label2.Text = Form1.CLANG.sSoftCompany[Form1.CVAR.iLanguageMode];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
