using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 编辑监控波长: per channel, the wavelengths whose values the timing table and chart follow, and
    /// the monitoring duration and interval. Only checked wavelengths are monitored.
    /// </summary>
    public partial class FormEditChronologicallyWave : Form
    {
        // Rows being edited, one list per spectrometer, in the order of CVAR.pcSepctorInf.
        private List<float>[] fWaves;
        private List<bool>[] bChecks;
        private int iShown = -1;

        public FormEditChronologicallyWave()
        {
            InitializeComponent();
            int L = Form1.CVAR.iLanguageMode;
            this.Text = Form1.CLANG.sFormEditChronologicallyWave_Title_Text[L];
            label1.Text = Form1.CLANG.sFormEditChronologicallyWave_Channel_Text[L];
            label2.Text = Form1.CLANG.sFormEditChronologicallyWave_MonitoringDuration_Text[L];
            label3.Text = Form1.CLANG.sFormEditChronologicallyWave_MonitoringInterval_Text[L];
            button1.Text = Form1.CLANG.sFormEditChronologicallyWave_Add_Text[L];
            button2.Text = Form1.CLANG.sFormEditChronologicallyWave_Delete_Text[L];
            button3.Text = Form1.CLANG.sFormEditChronologicallyWave_Apply_Text[L];
            button4.Text = Form1.CLANG.sFormEditChronologicallyWave_OK_Text[L];
            button5.Text = Form1.CLANG.sFormEditChronologicallyWave_Cancel_Text[L];
            ColumnWave.HeaderText = Form1.CLANG.sFormEditChronologicallyWave_ColumnWave_Text[L];
            ColumnCheck.HeaderText = Form1.CLANG.sFormEditChronologicallyWave_ColumnCheck_Text[L];
            textBox2.Text = Form1.CVAR.iChronologicallyTotalTimeNum.ToString();
            textBox3.Text = Form1.CVAR.iChronologicallyRefreshTimeNum.ToString();
            int iCount = Form1.CVAR.fChronologicallyWaveList.Count;
            fWaves = new List<float>[iCount];
            bChecks = new List<bool>[iCount];
            for (int i = 0; i < iCount; i++)
            {
                fWaves[i] = new List<float>(Form1.CVAR.fChronologicallyWaveList[i]);
                bChecks[i] = new List<bool>();
                foreach (float f in fWaves[i]) bChecks[i].Add(true);
                comboBox1.Items.Add(Form1.CLANG.sContainer_ListChannel_Text[L] + Form1.CVAR.pcSepctorInf[i].iChannelNum);
            }
            if (iCount > 0) comboBox1.SelectedIndex = 0;
        }

        // Keeps the grid's rows of the channel shown before another one is chosen.
        private void KeepRows()
        {
            if (iShown < 0) return;
            fWaves[iShown].Clear();
            bChecks[iShown].Clear();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                fWaves[iShown].Add((float)row.Cells[0].Value);
                bChecks[iShown].Add((bool)row.Cells[1].Value);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            KeepRows();
            iShown = comboBox1.SelectedIndex;
            dataGridView1.Rows.Clear();
            for (int i = 0; i < fWaves[iShown].Count; i++)
            {
                dataGridView1.Rows.Add(fWaves[iShown][i], bChecks[iShown][i]);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            float fWave;
            if (iShown < 0 || !float.TryParse(textBox1.Text, out fWave))
            {
                MessageBox.Show(Form1.CLANG.sFormEditChronologicallyWaveMessageBox_InputInvalid_Text[Form1.CVAR.iLanguageMode]);
                return;
            }
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if ((float)row.Cells[0].Value == fWave)
                {
                    MessageBox.Show(Form1.CLANG.sFormEditChronologicallyWaveMessageBox_WaveExist_Text[Form1.CVAR.iLanguageMode]);
                    return;
                }
            }
            dataGridView1.Rows.Add(fWave, true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null) dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
        }

        /// <summary>
        /// Writes the checked wavelengths into CVAR; a wavelength that stays keeps its values unless
        /// a new one is added or the interval changes.
        /// </summary>
        private bool Apply()
        {
            int iTotal, iRefresh;
            if (!int.TryParse(textBox2.Text, out iTotal) || !int.TryParse(textBox3.Text, out iRefresh) || iTotal <= 0 || iRefresh <= 0)
            {
                MessageBox.Show(Form1.CLANG.sFormEditChronologicallyWaveMessageBox_InputInvalid_Text[Form1.CVAR.iLanguageMode]);
                return false;
            }
            dataGridView1.EndEdit();
            KeepRows();
            bool bNew = iRefresh != Form1.CVAR.iChronologicallyRefreshTimeNum;
            Form1.CVAR.iChronologicallyTotalTimeNum = iTotal;
            Form1.CVAR.iChronologicallyRefreshTimeNum = iRefresh;
            for (int i = 0; i < fWaves.Length; i++)
            {
                List<float> fOldWaves = Form1.CVAR.fChronologicallyWaveList[i];
                List<List<float>> fOldValues = Form1.CVAR.fChronologicallyValueList[i];
                List<float> fNewWaves = new List<float>();
                List<List<float>> fNewValues = new List<List<float>>();
                for (int j = 0; j < fWaves[i].Count; j++)
                {
                    if (!bChecks[i][j]) continue;
                    int k = fOldWaves.IndexOf(fWaves[i][j]);
                    fNewWaves.Add(fWaves[i][j]);
                    fNewValues.Add(k >= 0 ? fOldValues[k] : new List<float>());
                    if (k < 0) bNew = true;
                }
                fOldWaves.Clear();
                fOldWaves.AddRange(fNewWaves);
                fOldValues.Clear();
                fOldValues.AddRange(fNewValues);
            }
            // A new wavelength has no values yet, and those taken before were spaced by the old
            // interval if it changed: every list starts afresh from now, so that the lists keep
            // one length and sample k stays at start + k × interval.
            if (bNew)
            {
                foreach (List<List<float>> fValues in Form1.CVAR.fChronologicallyValueList) fValues.ForEach(l => l.Clear());
                Form1.CVAR.tChronologicallyStartTime = DateTime.Now;
                Form1.CVAR.tChronologicallyEndTime = Form1.CVAR.tChronologicallyStartTime.AddHours(iTotal);
            }
            ((Form1)this.Owner).ChronologicallyApply();
            return true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Apply()) this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
