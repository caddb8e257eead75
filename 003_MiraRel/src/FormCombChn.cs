using System;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 组合通道系数: per spectrometer the K in use (CVAR.fCombKArray, read from the device at each
    /// scan) and the K computed by the last combined test (CVAR.fRealtimeCombKArray). Both arrays
    /// are indexed by list position, while the driver takes the channel number.
    /// </summary>
    public partial class FormCombChn : Form
    {
        public FormCombChn()
        {
            InitializeComponent();
            int lang = Form1.CVAR.iLanguageMode;
            this.Text = Form1.CLANG.sFormCombChnK_Title_Text[lang];
            Column1.HeaderText = Form1.CLANG.sFormCombChnK_ColumnChannel_Text[lang];
            Column2.HeaderText = Form1.CLANG.sFormCombChnK_ColumnUseK_Text[lang];
            Column3.HeaderText = Form1.CLANG.sFormCombChnK_ColumnCalK_Text[lang];
            button1.Text = Form1.CLANG.sFormCombChnK_BtRefresh_Text[lang];
            button2.Text = Form1.CLANG.sFormCombChnK_BtWrite_Text[lang];
            button3.Text = Form1.CLANG.sFormCombChnK_BtResetK_Text[lang];
            button4.Text = Form1.CLANG.sFormCombChnK_BtClose_Text[lang];
            RefreshK();
        }

        private void RefreshK()
        {
            dataGridView1.Rows.Clear();
            for (int i = 0; i < Form1.CVAR.iSpectorCount; i++)
            {
                dataGridView1.Rows.Add(Form1.CLANG.sContainer_ListChannel_Text[Form1.CVAR.iLanguageMode] + Form1.CVAR.pcSepctorInf[i].iChannelNum,
                    Form1.CVAR.fCombKArray[i], Form1.CVAR.fRealtimeCombKArray[i]);
            }
        }

        /// <summary>
        /// Stores K for every spectrometer in the device and in CVAR.fCombKArray, which the next
        /// combined test uses.
        /// </summary>
        private void WriteK(float[] fK)
        {
            for (int i = 0; i < Form1.CVAR.iSpectorCount; i++)
            {
                ClassInterface.JF_USB_SetCombinedKMux(Form1.CVAR.pcSepctorInf[i].iChannelNum, fK[i]);
                Form1.CVAR.fCombKArray[i] = fK[i];
            }
            RefreshK();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RefreshK();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            WriteK(Form1.CVAR.fRealtimeCombKArray);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            float[] fK = new float[Form1.CVAR.fCombKArray.Length];
            for (int i = 0; i < fK.Length; i++) fK[i] = 1.0f;
            WriteK(fK);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
