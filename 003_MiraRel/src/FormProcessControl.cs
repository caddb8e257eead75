using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormProcessControl : Form
    {
        /// <summary>
        /// Read from Form1 when the form is built; the texts below are set once, so a later
        /// language change shows only in a new instance of this form.
        /// </summary>
        ClassVar CVAR = Form1.CVAR;
        ClassLanguage CLANG = Form1.CLANG;
        /// <summary>
        /// Empty until a file is opened or saved; Save then falls through to Save As.
        /// </summary>
        string sPath = "";   // 当前流程文件

        public FormProcessControl()
        {
            InitializeComponent();
            int iLang = CVAR.iLanguageMode;
            this.Text = CLANG.sFormProcessControl_Title_Text[iLang];
            toolStripMenuItem1.Text = CLANG.sFormProcessControl_Open_Text[iLang];
            toolStripMenuItem2.Text = CLANG.sFormProcessControl_Save_Text[iLang];
            toolStripMenuItem3.Text = CLANG.sFormProcessControl_SaveAs_Text[iLang];
            toolStripMenuItem4.Text = CLANG.sFormProcessControl_Exit_Text[iLang];
            label1.Text = CLANG.sFormProcessControl_ProcessItems_Text[iLang];
            label2.Text = CLANG.sFormProcessControl_Channel_Text[iLang];
            label4.Text = CLANG.sFormProcessControl_Delay_Text[iLang];
            label5.Text = CLANG.sFormProcessControl_ProcessList_Text[iLang];
            // The order of these five items is the item number AddStep takes: 0 channel, 1 high, 2
            // low, 3 delay, anything higher test.
            listBox1.Items.Add(CLANG.sFormProcessControl_Channel_Text[iLang]);
            listBox1.Items.Add(CLANG.sFormProcessControl_High_Text[iLang]);
            listBox1.Items.Add(CLANG.sFormProcessControl_Low_Text[iLang]);
            listBox1.Items.Add(CLANG.sFormProcessControl_Delay_Text[iLang]);
            listBox1.Items.Add(CLANG.sFormProcessControl_Test_Text[iLang]);
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                // Item i of comboBox1 is spectrometer i, so AddStep uses SelectedIndex as the
                // pcSepctorInf index.
                comboBox1.Items.Add(CLANG.sContainer_ListChannel_Text[iLang] + CVAR.pcSepctorInf[i].iChannelNum);
            }
            // With no spectrometer nothing is selected, and channel steps are not added.
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 1;
        }

        /// <summary>
        /// Appends one step as a line TestProcess (Form1.Measure.cs) parses: "keyword:a,b". The keywords
        /// are 通道/Channel, GPIO, 延时/Delay and 测试/Test; the English item label "Cannel" is no
        /// keyword, so the channel step writes its keyword itself.
        /// </summary>
        private void AddStep(int iItem)
        {
            int iLang = CVAR.iLanguageMode;
            string sStep;
            if (iItem == 0)
            {
                if (comboBox1.SelectedIndex < 0) return;
                // With index 0 and channel number 5 the English line reads "Channel:0,5".
                sStep = new string[] { "通道", "Channel" }[iLang] + ":" + comboBox1.SelectedIndex + "," + CVAR.pcSepctorInf[comboBox1.SelectedIndex].iChannelNum;
            }
            // Numbers are written as the boxes show them: whole, though a typed fraction is kept in Value.
            else if (iItem == 1) sStep = CLANG.sFormProcessControl_High_Text[iLang] + ":" + numericUpDown1.Value.ToString("F0") + ",1";
            else if (iItem == 2) sStep = CLANG.sFormProcessControl_Low_Text[iLang] + ":" + numericUpDown1.Value.ToString("F0") + ",0";
            else if (iItem == 3) sStep = CLANG.sFormProcessControl_Delay_Text[iLang] + ":" + numericUpDown2.Value.ToString("F0") + "," + comboBox2.Text;
            else sStep = CLANG.sFormProcessControl_Test_Text[iLang];
            // Form1 loads exactly sProcessList.Length lines.
            if (listBox2.Items.Count < CVAR.sProcessList.Length) listBox2.Items.Add(sStep);
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0) AddStep(listBox1.SelectedIndex);
        }

        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // The payload is the item number, read back as an int in listBox2_DragDrop.
            if (e.Button == MouseButtons.Left && listBox1.SelectedIndex >= 0)
                listBox1.DoDragDrop(listBox1.SelectedIndex, DragDropEffects.Copy);
        }

        private void listBox2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void listBox2_DragDrop(object sender, DragEventArgs e)
        {
            AddStep((int)e.Data.GetData(typeof(int)));
        }

        private void listBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && listBox2.SelectedIndex >= 0) listBox2.Items.RemoveAt(listBox2.SelectedIndex);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)//打开
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Application.StartupPath + "\\Process";
            openFileDialog.Filter = "PR file|*.pr";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                sPath = openFileDialog.FileName;
                // Cleared first, so the file's steps replace the current list.
                listBox2.Items.Clear();
                StreamReader streamReader = new StreamReader(sPath, Encoding.UTF8);
                // The script ends at the first empty line, as in TestProcess.
                string s = streamReader.ReadLine();
                // ReadLine gives null at end of file, which ends the list as well.
                while (s != null && s != "")
                {
                    listBox2.Items.Add(s);
                    s = streamReader.ReadLine();
                }
                streamReader.Close();
                streamReader.Dispose();
            }
            openFileDialog.Dispose();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)//保存
        {
            // A cancelled Save As leaves sPath empty and writes nothing.
            if (sPath == "") toolStripMenuItem3_Click(null, null);
            else SaveProcess();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)//另存为
        {
            // CreateDirectory does nothing when the folder exists.
            Directory.CreateDirectory(Application.StartupPath + "\\Process");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath + "\\Process";
            saveFileDialog.Filter = "PR file|*.pr";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                sPath = saveFileDialog.FileName;
                SaveProcess();
            }
            saveFileDialog.Dispose();
        }

        /// <summary>
        /// Writes sProcessList.Length lines, the steps padded with empty lines: Form1 reads exactly
        /// that many lines and TestProcess stops at the first empty one.
        /// </summary>
        private void SaveProcess()
        {
            // false overwrites the file rather than appending.
            StreamWriter streamWriter = new StreamWriter(sPath, false, Encoding.UTF8);
            // With sProcessList.Length 20 and 3 steps, 3 step lines and 17 empty lines are
            // written.
            for (int i = 0; i < CVAR.sProcessList.Length; i++)
            {
                streamWriter.WriteLine(i < listBox2.Items.Count ? listBox2.Items[i].ToString() : "");
            }
            streamWriter.Close();
            streamWriter.Dispose();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)//退出
        {
            this.Close();
        }
    }
}
