using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 重载光色数据: opens a .sta file written by Form1.SaveColorData, shows the colour rows of one
    /// channel and exports that channel as CSV in the layout of the flow-table export.
    /// </summary>
    public partial class FormReloadColorData : Form
    {
        // One entry per 序号 block of the file, in file order.
        private List<int> listChannel = new List<int>();
        /// <summary>
        /// The four lists run in parallel; index i is block i of the file and item i of comboBox1.
        /// </summary>
        private List<float[]> listWaveRange = new List<float[]>();      // start, end, step
        private List<List<string[]>> listData = new List<List<string[]>>();
        private List<List<float[]>> listSpec = new List<List<float[]>>();

        public FormReloadColorData()
        {
            InitializeComponent();
            this.Text = Form1.CLANG.sFormReloadColorData_Title_Text[Form1.CVAR.iLanguageMode];
            button1.Text = Form1.CLANG.sFormReloadColorData_LoadFile_Text[Form1.CVAR.iLanguageMode];
            button2.Text = Form1.CLANG.sFormReloadColorData_Export_Text[Form1.CVAR.iLanguageMode];
            for (int i = 0; i < Form1.CLANG.sColorParName.GetLength(0); i++)
            {
                dataGridView1.Columns.Add(Form1.CLANG.sColorParName[i, Form1.CVAR.iLanguageMode], Form1.CLANG.sColorParName[i, Form1.CVAR.iLanguageMode]);
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The text after the first ':' of a line; the time value itself holds ':'.
        /// </summary>
        private string LineValue(string sLine)
        {
            // Without ':' IndexOf gives -1, so the whole line is returned.
            return sLine.Substring(sLine.IndexOf(':') + 1);
        }

        /// <summary>
        /// Reads the file in the order SaveColorData writes it. Every value is followed by a
        /// comma, so the last element of each split is empty and dropped.
        /// </summary>
        private void LoadFile(string sPath)
        {
            string[] sLines = File.ReadAllLines(sPath, Encoding.UTF8);
            // Parsed into locals and swapped in only at the end, so a parse error leaves the
            // loaded data untouched.
            List<int> channel = new List<int>();
            List<float[]> waveRange = new List<float[]>();
            List<List<string[]>> data = new List<List<string[]>>();
            List<List<float[]>> spec = new List<List<float[]>>();

            int iCount = int.Parse(LineValue(sLines[0]));
            int iLine = 2;      // line 1 is the data mode
            for (int i = 0; i < iCount; i++)
            {
                // The header value is channel, start, end, step, followed by an empty field that
                // is ignored.
                string[] sInf = LineValue(sLines[iLine++]).Split(',');
                channel.Add(int.Parse(sInf[0]));
                waveRange.Add(new float[] { float.Parse(sInf[1]), float.Parse(sInf[2]), float.Parse(sInf[3]) });

                List<string[]> rows = new List<string[]>();
                // Each block is header, row count, rows, spectrum count, spectra; iLine walks them
                // in that order.
                int iRowCount = int.Parse(LineValue(sLines[iLine++]));
                for (int j = 0; j < iRowCount; j++)
                {
                    string[] sValue = LineValue(sLines[iLine++]).Split(',');
                    Array.Resize(ref sValue, sValue.Length - 1);
                    rows.Add(sValue);
                }
                data.Add(rows);

                List<float[]> specs = new List<float[]>();
                int iSpecCount = int.Parse(LineValue(sLines[iLine++]));
                for (int j = 0; j < iSpecCount; j++)
                {
                    string[] sValue = LineValue(sLines[iLine++]).Split(',');
                    float[] fValue = new float[sValue.Length - 1];
                    for (int k = 0; k < fValue.Length; k++)
                    {
                        fValue[k] = float.Parse(sValue[k]);
                    }
                    specs.Add(fValue);
                }
                spec.Add(specs);
            }

            listChannel = channel;
            listWaveRange = waveRange;
            listData = data;
            listSpec = spec;
            comboBox1.Items.Clear();
            dataGridView1.Rows.Clear();
            for (int i = 0; i < listChannel.Count; i++)
            {
                comboBox1.Items.Add(Form1.CLANG.sContainer_ListChannel_Text[Form1.CVAR.iLanguageMode] + listChannel[i]);
            }
            // Selecting index 0 runs comboBox1_SelectedIndexChanged, which fills the grid.
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the shown table, a blank line, then the spectra of the selected channel with one
        /// row per wavelength, as Form1's flow-table export (toolStripButton39) does.
        /// </summary>
        private void ExportFile(string sPath)
        {
            int iIndex = comboBox1.SelectedIndex;
            StreamWriter sw1 = new StreamWriter(sPath, false, Encoding.UTF8);
            String a1 = "序号";
            String b = "";
            for (int j = 0; j < dataGridView1.Columns.Count; j++)
            {
                a1 = a1 + "," + dataGridView1.Columns[j].HeaderText;
            }
            sw1.WriteLine(a1);
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                b = (j + 1).ToString();
                for (int k = 0; k < dataGridView1.Columns.Count; k++)
                {
                    // Null and empty cells both give an empty field, so every row keeps the column
                    // count.
                    if (dataGridView1[k, j].Value == null) b = b + ",";
                    else if (dataGridView1[k, j].Value.ToString() == "") b = b + ",";
                    else b = b + "," + dataGridView1[k, j].Value.ToString();
                }
                sw1.WriteLine(b);
            }
            sw1.WriteLine();

            b = "WaveLength(nm)";
            // One column per spectrum, numbered from 1.
            for (int j = 0; j < listSpec[iIndex].Count; j++)
            {
                b = b + "," + (j + 1);
            }
            sw1.WriteLine(b);
            float fBeginWave = listWaveRange[iIndex][0];
            float fEndWave = listWaveRange[iIndex][1];
            float fDirWave = listWaveRange[iIndex][2];
            // Start 380, end 780, step 1 gives 400 rows, 380 to 779; the end wavelength itself
            // gets no row.
            for (int j = 0; j < (int)((fEndWave - fBeginWave) / fDirWave); j++)
            {
                // Computed from the start each time, so float error does not build up over the
                // rows.
                b = (fBeginWave + j * fDirWave).ToString();
                for (int k = 0; k < listSpec[iIndex].Count; k++)
                {
                    // Each spectrum is indexed by wavelength row, so it must hold at least that
                    // many points.
                    b = b + "," + listSpec[iIndex][k][j];
                }
                sw1.WriteLine(b);
            }
            sw1.Flush();
            sw1.Close();
            sw1.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "STA file|*.sta";
            ofd.InitialDirectory = Application.StartupPath;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    LoadFile(ofd.FileName);
                }
                catch (Exception)
                {
                    // Not a file written by SaveColorData; what was shown stays.
                    MessageBox.Show(Form1.CLANG.sMessageBox_InputInvalid_Text[Form1.CVAR.iLanguageMode]);
                }
            }
            ofd.Dispose();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            // -1 when no block is loaded; the grid is left empty.
            if (comboBox1.SelectedIndex < 0) return;
            for (int j = 0; j < listData[comboBox1.SelectedIndex].Count; j++)
            {
                // A string[] passes as the params object[] itself, so each string fills one
                // column.
                dataGridView1.Rows.Add(listData[comboBox1.SelectedIndex][j]);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // ExportFile indexes the lists by the selected index, so -1 is refused here.
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show(Form1.CLANG.sMessageBox_NotSelectChn_Text[Form1.CVAR.iLanguageMode]);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "csv file|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportFile(saveFileDialog1.FileName);
                MessageBox.Show(Form1.CLANG.sMessageBox_ExportSucc_Text[Form1.CVAR.iLanguageMode]);
            }
            saveFileDialog1.Dispose();
        }
    }
}
