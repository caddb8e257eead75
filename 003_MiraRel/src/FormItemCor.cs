/*
 * Lets the user edit, per channel, the correction coefficients A and B and the standard value of
 * each colour item, held in Form1.CVAR.cColorCor and indexed by channel number. The grid is only a
 * working copy: choosing a channel loads that channel's values, and the reset and auto-correction
 * buttons change cells only. Apply checks all three columns before storing them in the selected
 * channel, then rewrites ItemCor.cfg for every channel. Auto correction measures through the
 * owning Form1 and reads the record that the test appends to Form1.CFT.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 项目校正：各通道每个颜色项目的系数A、B及标准值，测量值修正为 值×A+B
    /// </summary>
    public partial class FormItemCor : Form
    {
        public FormItemCor()
        {
            InitializeComponent();
            int iLang = Form1.CVAR.iLanguageMode;
            this.Text = Form1.CLANG.sFormItemCor_Title_Text[iLang];
            label1.Text = Form1.CLANG.sFormItemCor_Channel_Text[iLang];
            Column1.HeaderText = Form1.CLANG.sFormItemCor_ItemName_Text[iLang];
            Column2.HeaderText = Form1.CLANG.sFormItemCor_FactorA_Text[iLang];
            Column3.HeaderText = Form1.CLANG.sFormItemCor_FactorB_Text[iLang];
            Column4.HeaderText = Form1.CLANG.sFormItemCor_StdValue_Text[iLang];
            button1.Text = Form1.CLANG.sFormItemCor_FactorReset_Text[iLang];
            button2.Text = Form1.CLANG.sFormItemCor_StdReset_Text[iLang];
            button3.Text = Form1.CLANG.sFormItemCor_AutoCor_Text[iLang];
            label2.Text = Form1.CLANG.sFormItemCor_Note_Text[iLang];
            button4.Text = Form1.CLANG.sFormItemCor_Apply_Text[iLang];
            button5.Text = Form1.CLANG.sFormItemCor_OK_Text[iLang];
            button6.Text = Form1.CLANG.sFormItemCor_Cancel_Text[iLang];

            // 第k行对应GetAllA/GetAllB/GetAllStd的第k项，即sColorParName的第k+2行
            for (int k = 0; k < 69; k++)
            {
                dataGridView1.Rows.Add(Form1.CLANG.sColorParName[k + 2, iLang], "", "", "");
            }
            for (int i = 0; i < Form1.CVAR.iSpectorCount; i++)
            {
                comboBox1.Items.Add(Form1.CLANG.sContainer_ListChannel_Text[iLang] + Form1.CVAR.pcSepctorInf[i].iChannelNum);
            }
            // The grid rows already exist at this point, which comboBox1_SelectedIndexChanged
            // needs because it writes cells by row index. With no spectrometers the list stays
            // empty and the cells stay blank.
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
        }

        private int GetChannel()
        {
            // The channel number is the part of the item text (prefix plus iChannelNum) after the
            // first '-', so the prefix must hold exactly one '-'. For example, a prefix ending in
            // '-' with channel 3 gives 3. The result indexes cColorCor directly, not by list
            // position.
            return int.Parse(comboBox1.Text.Split(new char[] { '-' })[1]);
        }

        //切换通道：显示该通道的系数
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Overwrites all three columns, so edits not yet applied to the previous channel are
            // lost on switching.
            ColorItemCor cCor = Form1.CVAR.cColorCor[GetChannel()];
            float[] fA = cCor.GetAllA();
            float[] fB = cCor.GetAllB();
            float[] fStd = cCor.GetAllStd();
            for (int k = 0; k < fA.Length; k++)
            {
                dataGridView1.Rows[k].Cells[1].Value = fA[k].ToString();
                dataGridView1.Rows[k].Cells[2].Value = fB[k].ToString();
                dataGridView1.Rows[k].Cells[3].Value = fStd[k].ToString();
            }
        }

        //系数重置
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Form1.CLANG.sFormItemCor_MessageBox_ABReset_Text[Form1.CVAR.iLanguageMode], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Sets the identity correction value×1+0 in the grid only; nothing is stored until
            // Apply.
            for (int k = 0; k < dataGridView1.Rows.Count; k++)
            {
                dataGridView1.Rows[k].Cells[1].Value = "1";
                dataGridView1.Rows[k].Cells[2].Value = "0";
            }
        }

        //标准值重置
        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Form1.CLANG.sFormItemCor_MessageBox_StdReset_Text[Form1.CVAR.iLanguageMode], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A standard of 0 marks an item that auto correction skips.
            for (int k = 0; k < dataGridView1.Rows.Count; k++)
            {
                dataGridView1.Rows[k].Cells[3].Value = "0";
            }
        }

        /// <summary>
        /// 读取表格中第iColumn列的数值；单元格为空或不是数字时提示并返回null
        /// </summary>
        private float[] GetColumn(int iColumn)
        {
            float[] fValue = new float[dataGridView1.Rows.Count];
            for (int k = 0; k < fValue.Length; k++)
            {
                object oValue = dataGridView1.Rows[k].Cells[iColumn].Value;
                // Stops at the first empty or non-numeric cell, so the caller gets either a
                // complete column or null, never partial values.
                if (oValue == null || !float.TryParse(oValue.ToString(), out fValue[k]))
                {
                    MessageBox.Show(Form1.CLANG.sFormItemCor_MessageBox_CellNull_Text[Form1.CVAR.iLanguageMode]);
                    return null;
                }
            }
            return fValue;
        }

        //自动校正：以不修正模式测量当前通道，有标准值的项目取 A=标准值/测量值，B=0
        private void button3_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) return;
            // Standards are checked before measuring, so a bad cell aborts without running a test.
            float[] fStd = GetColumn(3);
            if (fStd == null) return;
            int iChannel = GetChannel();
            // The form must be shown with a Form1 owner, because the test runs through it. The
            // record count is kept so that the record this test appends is found at index iCount.
            int iCount = Form1.CFT.ListColorFlowTableData[iChannel].Count;
            ((Form1)this.Owner).Test(true, iChannel);
            // 只有色彩测试模式会增加一条记录
            if (Form1.CFT.ListColorFlowTableData[iChannel].Count == iCount) return;
            string[] sMeasured = Form1.CFT.ListColorFlowTableData[iChannel][iCount].GetAll();
            for (int k = 0; k < fStd.Length; k++)
            {
                // Measured values use the same +2 offset as the item names, so sMeasured[k + 2]
                // belongs to row k. Example: standard 50 and measured 40 give A = 1.25 and B = 0.
                // Rows with a zero standard or a zero measurement keep their A and B, which also
                // avoids dividing by zero.
                float fMeasured = float.Parse(sMeasured[k + 2]);
                if (fStd[k] != 0 && fMeasured != 0)
                {
                    dataGridView1.Rows[k].Cells[1].Value = (fStd[k] / fMeasured).ToString();
                    dataGridView1.Rows[k].Cells[2].Value = "0";
                }
            }
        }

        /// <summary>
        /// 把表格存入当前通道，并写入Config\ItemCor.cfg（格式与Form1.ReadFile一致）
        /// </summary>
        private bool Apply()
        {
            // With no channel selected nothing is stored, but the file is still rewritten. All
            // three columns are read before any setter runs, so one bad cell leaves the channel
            // unchanged and returns false.
            if (comboBox1.SelectedIndex >= 0)
            {
                float[] fA = GetColumn(1);
                if (fA == null) return false;
                float[] fB = GetColumn(2);
                if (fB == null) return false;
                float[] fStd = GetColumn(3);
                if (fStd == null) return false;
                ColorItemCor cCor = Form1.CVAR.cColorCor[GetChannel()];
                cCor.SetAllA(fA);
                cCor.SetAllB(fB);
                cCor.SetAllStd(fStd);
            }

            // 每行：通道_Item_项目序号:A,B,Std，按通道顺序写出全部通道的全部项目
            StreamWriter sW = new StreamWriter(Application.StartupPath + "\\Config\\ItemCor.cfg", false, Encoding.UTF8);
            // Overwrites the file with one line per item for each channel index below
            // SpectroMaxCounts(). For example, channel 2, item 5 with A 1.25, B 0 and standard 50
            // gives "2_Item_5:1.25,0,50".
            for (int i = 0; i < Form1.CVAR.SpectroMaxCounts(); i++)
            {
                float[] fA = Form1.CVAR.cColorCor[i].GetAllA();
                float[] fB = Form1.CVAR.cColorCor[i].GetAllB();
                float[] fStd = Form1.CVAR.cColorCor[i].GetAllStd();
                for (int k = 0; k < fA.Length; k++)
                {
                    sW.WriteLine(i + "_Item_" + k + ":" + fA[k] + "," + fB[k] + "," + fStd[k]);
                }
            }
            sW.Close();
            sW.Dispose();
            return true;
        }

        //应用
        private void button4_Click(object sender, EventArgs e)
        {
            Apply();
        }

        //确定
        private void button5_Click(object sender, EventArgs e)
        {
            // Closes only when Apply succeeded, so a bad cell keeps the dialog open for
            // correction.
            if (Apply()) this.Close();
        }

        //取消
        private void button6_Click(object sender, EventArgs e)
        {
            // Values stored by an earlier Apply remain; only later grid edits are dropped.
            this.Close();
        }
    }
}
