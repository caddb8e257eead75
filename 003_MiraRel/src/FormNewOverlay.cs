using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 叠加光谱: snapshots of the current spectrum of a chosen channel, kept in CVAR.listOSS and
    /// drawn together in this window's chart. Closing the window clears them.
    /// </summary>
    public partial class FormNewOverlay : Form
    {
        public FormNewOverlay()
        {
            InitializeComponent();
            int lang = Form1.CVAR.iLanguageMode;
            this.Text = Form1.CLANG.sFormOverlay_Title_Text[lang];
            label1.Text = Form1.CLANG.sFormOverlay_Channel_Text[lang];
            button1.Text = Form1.CLANG.sFormOverlay_Add_Text[lang];
            button2.Text = Form1.CLANG.sFormOverlay_Delete_Text[lang];
            button3.Text = Form1.CLANG.sFormOverlay_Clear_Text[lang];
            Column1.HeaderText = Form1.CLANG.sFormOverlay_Name_Text[lang];
            Column2.HeaderText = Form1.CLANG.sFormFeaturePar_Show_Text[lang];
            for (int i = 0; i < Form1.CVAR.iSpectorCount; i++)
            {
                comboBox1.Items.Add(Form1.CLANG.sContainer_ListChannel_Text[lang] + Form1.CVAR.pcSepctorInf[i].iChannelNum);
            }
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            RefreshOverlay();
        }

        /// <summary>
        /// Adds the current spectrum of the channel chosen in the combo box. Also called by
        /// Form1's spectrogram context item 新增叠加光谱A.
        /// </summary>
        public void AddSpectrum()
        {
            // Each snapshot takes a colour no other snapshot uses; when none is left the list is
            // full.
            Color cColor = Color.Empty;
            foreach (Color c in Form1.CVAR.cOverlayCurveColor)
            {
                if (!Form1.CVAR.listOSS.Exists(o => o.cColor == c))
                {
                    cColor = c;
                    break;
                }
            }
            if (cColor.IsEmpty)
            {
                MessageBox.Show(Form1.CLANG.sFormOverlay_MessageBox_ReachLimit_Text[Form1.CVAR.iLanguageMode]);
                return;
            }
            int i = comboBox1.SelectedIndex;
            int iChannelNum = Form1.CVAR.pcSepctorInf[i].iChannelNum;
            OverlaySpecStruct oss = new OverlaySpecStruct();
            oss.sName = comboBox1.Text + " " + DateTime.Now.ToString("HH:mm:ss");
            oss.cColor = cColor;
            // The grid of the channel's data in CVAR.fSpectroData, as Sample fills it: pixel mode
            // holds 2048 pixels, the other modes the truncated wavelength range at fSpectroWaveDis.
            int iCount;
            if (Form1.CVAR.iSpectroTestMode == 4)
            {
                oss.fStart = 0;
                oss.fEnd = 2047;
                oss.fDis = 1;
                iCount = 2048;
            }
            else
            {
                oss.fStart = (int)Form1.CVAR.pcSepctorInf[i].fWaveRange[0];
                oss.fEnd = (int)Form1.CVAR.pcSepctorInf[i].fWaveRange[1];
                oss.fDis = Form1.CVAR.fSpectroWaveDis;
                iCount = (int)((oss.fEnd - oss.fStart) / oss.fDis);
            }
            oss.fData = new float[iCount];
            for (int j = 0; j < iCount; j++)
            {
                oss.fData[j] = Form1.CVAR.fSpectroData[iChannelNum, j];
            }
            Form1.CVAR.listOSS.Add(oss);
            RefreshOverlay();
        }

        /// <summary>
        /// Rebuilds the grid and the chart from CVAR.listOSS.
        /// </summary>
        private void RefreshOverlay()
        {
            dataGridView1.Rows.Clear();
            jfChartControlDLL1.ClearCurve();
            float fStart = 10000, fEnd = 0;
            foreach (OverlaySpecStruct oss in Form1.CVAR.listOSS)
            {
                JFChartControlDLL.JFChartControlDLL.ClassCurve curve = new JFChartControlDLL.JFChartControlDLL.ClassCurve();
                curve.CurveName = oss.sName;
                curve.ShowCurve = oss.bShow;
                curve.CCurveColor = oss.cColor;
                curve.StartX = oss.fStart;
                curve.EndX = oss.fEnd;
                curve.DisX = oss.fDis;
                curve.CCurveDataList.AddRange(oss.fData);
                jfChartControlDLL1.AddCurve(curve);
                // The curve goes in before its row: adding a row can raise CellValueChanged (Mono
                // does), which reaches the curve by row index. Each row holds its snapshot.
                dataGridView1.Rows[dataGridView1.Rows.Add(oss.sName, oss.bShow)].Tag = oss;
                if (fStart > oss.fStart) fStart = oss.fStart;
                if (fEnd < oss.fEnd) fEnd = oss.fEnd;
            }
            // The axes span all snapshots; the vertical axis is the main spectrogram's.
            if (Form1.CVAR.listOSS.Count > 0)
            {
                jfChartControlDLL1.ButtomStart = fStart;
                jfChartControlDLL1.ButtomEnd = fEnd;
            }
            jfChartControlDLL1.LeftStart = 0;
            jfChartControlDLL1.LeftEnd = Form1.CVAR.fPictureBox2LeftEnd;
            jfChartControlDLL1.RefreshCurve();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            AddSpectrum();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A snapshot that another overlay window has already removed is no longer in the list.
            for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
            {
                if (dataGridView1.Rows[i].Selected) Form1.CVAR.listOSS.Remove((OverlaySpecStruct)dataGridView1.Rows[i].Tag);
            }
            RefreshOverlay();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Form1.CVAR.listOSS.Clear();
            RefreshOverlay();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox click is committed at once, so the curve shows or hides without leaving
            // the cell.
            if (e.ColumnIndex == Column2.Index) dataGridView1.EndEdit();
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != Column2.Index || dataGridView1.Rows[e.RowIndex].Tag == null) return;
            OverlaySpecStruct oss = (OverlaySpecStruct)dataGridView1.Rows[e.RowIndex].Tag;
            oss.bShow = (bool)dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            jfChartControlDLL1.EditCurveList[e.RowIndex].ShowCurve = oss.bShow;
            jfChartControlDLL1.RefreshCurve();
        }

        private void FormNewOverlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(Form1.CLANG.sMessageBox_CloseClearAllSpec_Text[Form1.CVAR.iLanguageMode], Form1.CLANG.sMessageBox_Information_Text[Form1.CVAR.iLanguageMode],
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            Form1.CVAR.listOSS.Clear();
            if (Form1.OverlayForm == this) Form1.OverlayForm = null;
        }
    }
}
