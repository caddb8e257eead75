/*
 * Drives spectrometer GPIO and the external-trigger setting by hand, keeping every state in the
 * shared Form1.CVAR. The first tab sets six output pins and reads the inputs of the channel chosen
 * in comboBox1. The second tab sets trigger mode 0, 1 or 2 and, in comboBox2, chooses which
 * spectrometer gets the hard-trigger switch. Driver calls take pcSepctorInf[i].iChannelNum, not
 * the list index, and a result of 0 is treated as failure.
 */
using System;
using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormGPIOControl : Form
    {
        /// <summary>
        /// These fields are read from Form1's static fields at construction, so both must be set
        /// before this form is created.
        /// </summary>
        ClassVar CVAR = Form1.CVAR;
        ClassLanguage CLANG = Form1.CLANG;
        CheckBox[] checkBoxOut;

        public FormGPIOControl()
        {
            InitializeComponent();
            int iLang = CVAR.iLanguageMode;
            this.Text = CLANG.sFormGPIOControl_Title_Text[iLang];
            tabPage1.Text = CLANG.sFormGPIOControl_tabInternalTrigger_Text[iLang];
            label1.Text = CLANG.sFormGPIOControl_SelectChannel_Text[iLang];
            groupBox1.Text = CLANG.sFormGPIOControl_OutputGPIO_Text[iLang];
            groupBox2.Text = CLANG.sFormGPIOControl_InputGPIO_Text[iLang];
            button1.Text = CLANG.sFormGPIOControl_GetInputStatus_Text[iLang];
            label2.Text = CLANG.sFormGPIOControl_InternalTriggerNote_Text[iLang];
            tabPage2.Text = CLANG.sFormGPIOControl_tabExternalTrigger_Text[iLang];
            radioButton1.Text = CLANG.sFormGPIOControl_radioRegular_Text[iLang];
            radioButton2.Text = CLANG.sFormGPIOControl_radioSoftTrigger_Text[iLang];
            radioButton3.Text = CLANG.sFormGPIOControl_radioHardTrigger_Text[iLang];
            button2.Text = CLANG.sFormGPIOControl_TriggeredOnce_Text[iLang];
            label3.Text = CLANG.sFormGPIOControl_SetTriggerChannel_Text[iLang];
            label4.Text = CLANG.sFormGPIOControl_ExternalTriggerNote_Text[iLang];

            // Both lists follow the spectrometer list, so SelectedIndex is the pcSepctorInf index.
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                comboBox1.Items.Add(CLANG.sContainer_ListChannel_Text[iLang] + CVAR.pcSepctorInf[i].iChannelNum);
                comboBox2.Items.Add(CLANG.sContainer_ListChannel_Text[iLang] + CVAR.pcSepctorInf[i].iChannelNum);
            }
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            // A saved index at or past the list's end, such as 2 with one spectrometer, leaves
            // comboBox2 unselected. Setting the index here raises comboBox2_SelectedIndexChanged,
            // which returns at once because the index equals CVAR.iExternalTriggerStateFrom.
            if (CVAR.iExternalTriggerStateFrom < comboBox2.Items.Count) comboBox2.SelectedIndex = CVAR.iExternalTriggerStateFrom;

            // Output pin i is driver GPIO index i, the same index a process file's GPIO step uses.
            checkBoxOut = new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6 };
            // The boxes show the states last written through this dialog and kept in
            // CVAR.bGPIOState, not states read from the device.
            for (int i = 0; i < checkBoxOut.Length; i++) checkBoxOut[i].Checked = CVAR.bGPIOState[i];

            radioButton1.Checked = CVAR.iExternalTriggerMode == 0;
            radioButton2.Checked = CVAR.iExternalTriggerMode == 1;
            radioButton3.Checked = CVAR.iExternalTriggerMode == 2;
            button2.Enabled = CVAR.iExternalTriggerMode == 1;
        }

        private void checkBoxOut_Click(object sender, EventArgs e)
        {
            // With no channel selected the box still toggles on screen, but neither the device nor
            // CVAR.bGPIOState changes.
            if (comboBox1.SelectedIndex < 0) return;
            CheckBox cb = (CheckBox)sender;
            // Checked already holds the new state when Click fires. Only the six boxes use this
            // handler, so the index is 0 to 5.
            int iGPIOIndex = Array.IndexOf(checkBoxOut, cb);
            ClassInterface.JF_USB_SetGPIOMux(CVAR.pcSepctorInf[comboBox1.SelectedIndex].iChannelNum, iGPIOIndex, cb.Checked ? 1 : 0);
            CVAR.bGPIOState[iGPIOIndex] = cb.Checked;
        }

        private void button1_Click(object sender, EventArgs e)//获取输入GPIO状态
        {
            // iState receives one bit per input pin; for example, 5 shows as 000101, with bits 0
            // and 2 set. PadLeft only adds zeros, so a wider value is shown in full.
            int iState = 0;
            // Testing the selection first keeps -1 from indexing pcSepctorInf.
            if (comboBox1.SelectedIndex < 0 || ClassInterface.JF_USB_GetGPIOMux(CVAR.pcSepctorInf[comboBox1.SelectedIndex].iChannelNum, ref iState) == 0)
            {
                MessageBox.Show(CLANG.sMessageBox_GetFail_Text[CVAR.iLanguageMode]);
                return;
            }
            // One digit per pin, GPIO0 rightmost.
            textBox1.Text = Convert.ToString(iState, 2).PadLeft(checkBoxOut.Length, '0');
        }

        private void radioButton_Click(object sender, EventArgs e)
        {
            int iMode = radioButton2.Checked ? 1 : radioButton3.Checked ? 2 : 0;
            if (iMode == CVAR.iExternalTriggerMode) return;
            // The hard-trigger mode is switched on the device ContinuousTest polls for data ready.
            int iChannelNum = CVAR.pcSepctorInf[CVAR.iExternalTriggerStateFrom].iChannelNum;
            if (iMode == 2)
            {
                if (ClassInterface.JF_USB_ExternalTriggerSetModeMux(iChannelNum, 1) == 0)
                {
                    MessageBox.Show(CLANG.sMessageBox_OpenFail_Text[CVAR.iLanguageMode]);
                    // Checking the old mode's button unchecks radioButton3 through the shared
                    // container, and CVAR keeps the old mode.
                    radioButton1.Checked = CVAR.iExternalTriggerMode == 0;
                    radioButton2.Checked = CVAR.iExternalTriggerMode == 1;
                    return;
                }
            }
            else if (CVAR.iExternalTriggerMode == 2) ClassInterface.JF_USB_ExternalTriggerSetModeMux(iChannelNum, 0);
            CVAR.iExternalTriggerMode = iMode;
            button2.Enabled = iMode == 1;
        }

        /// <summary>
        /// While the flag is still set, a second press is refused rather than queued, so at most
        /// one soft trigger is pending.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)//触发一次
        {
            // Test()/TestProcess() clear the signal once the measurement it started is done.
            if (CVAR.bExternalSoftTriggerSignal)
                MessageBox.Show(CLANG.sMessageBox_TriggerNotTakeAway_Text[CVAR.iLanguageMode]);
            else
                CVAR.bExternalSoftTriggerSignal = true;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox2.SelectedIndex == CVAR.iExternalTriggerStateFrom) return;
            // In hard-trigger mode the setting moves: it is switched off on the old spectrometer,
            // then on for the new one.
            if (CVAR.iExternalTriggerMode == 2)
            {
                ClassInterface.JF_USB_ExternalTriggerSetModeMux(CVAR.pcSepctorInf[CVAR.iExternalTriggerStateFrom].iChannelNum, 0);
                ClassInterface.JF_USB_ExternalTriggerSetModeMux(CVAR.pcSepctorInf[comboBox2.SelectedIndex].iChannelNum, 1);
            }
            // In modes 0 and 1 only the index is stored; radioButton_Click uses it when mode 2 is
            // chosen.
            CVAR.iExternalTriggerStateFrom = comboBox2.SelectedIndex;
        }
    }
}
