/*
 * Edits the feature-table search settings kept in the shared Form1.CVAR. The constructor fills the
 * controls from CVAR and labels them in the language CVAR.iLanguageMode selects. Apply parses
 * every field before storing any, then hands over to the owner's ApplyFeaturePar. The dialog must
 * therefore be shown with a Form1 as Owner, or the cast there fails.
 */
using System;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 特征参数: the range, peak/valley switches and conditions of the feature table's search, and
    /// its optional columns. Apply and OK store them in CVAR, write Config\FeatureSet.cfg and
    /// refresh the feature table of the owner Form1; Close keeps what was last applied.
    /// </summary>
    public partial class FormFeaturePar : Form
    {
        // In the order of CVAR.bFeatureTableColParShow.
        private CheckBox[] cbShow;

        public FormFeaturePar()
        {
            InitializeComponent();
            // CLANG text arrays are indexed by language mode, so each one needs an entry at index
            // L.
            ClassLanguage CLANG = Form1.CLANG;
            ClassVar CVAR = Form1.CVAR;
            int L = CVAR.iLanguageMode;
            this.Text = CLANG.sFormFeaturePar_Title_Text[L];
            groupBox1.Text = CLANG.sFormFeaturePar_AnalyzeContent_Text[L];
            label1.Text = CLANG.sFormFeaturePar_StartWave_Text[L];
            label2.Text = CLANG.sFormFeaturePar_EndWave_Text[L];
            groupBox2.Text = CLANG.sFormFeaturePar_FeatureOptions_Text[L];
            checkBox1.Text = CLANG.sFormFeaturePar_Peak_Text[L];
            checkBox2.Text = CLANG.sFormFeaturePar_Valley_Text[L];
            groupBox3.Text = CLANG.sFormFeaturePar_Conditions_Text[L];
            label3.Text = CLANG.sFormFeaturePar_Baseline_Text[L];
            label4.Text = CLANG.sFormFeaturePar_Slope_Text[L];
            label5.Text = CLANG.sFormFeaturePar_KeepCount_Text[L];
            groupBox4.Text = CLANG.sFormFeaturePar_Show_Text[L];
            button1.Text = CLANG.sFormFeaturePar_Apply_Text[L];
            button2.Text = CLANG.sFormFeaturePar_Close_Text[L];
            button3.Text = CLANG.sFormFeaturePar_OK_Text[L];

            // Numbers are shown with ToString and read back with TryParse, both in the current
            // culture, so an unedited field uses the same decimal separator it is read with.
            textBox1.Text = CVAR.fFeatureTableStartWave.ToString();
            textBox2.Text = CVAR.fFeatureTableEndWave.ToString();
            checkBox1.Checked = CVAR.bFeatureTableFindPeak;
            checkBox2.Checked = CVAR.bFeatureTableFindValley;
            textBox3.Text = CVAR.fFeatureTableBaseLimit.ToString();
            textBox4.Text = CVAR.fFeatureTableSlopeK.ToString();
            textBox5.Text = CVAR.iFeatureTableKeepCount.ToString();
            // cbShow, sShow and CVAR.bFeatureTableColParShow share one index, so their seven
            // entries must stay in the same order, and CVAR's array needs at least seven.
            cbShow = new CheckBox[] { checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9 };
            string[][] sShow = { CLANG.sFormFeaturePar_ShowDes_Text, CLANG.sFormFeaturePar_ShowValue_Text, CLANG.sFormFeaturePar_ShowHalfWidth_Text,
                CLANG.sFormFeaturePar_ShowSlope_Text, CLANG.sFormFeaturePar_Show90Width_Text, CLANG.sFormFeaturePar_ShowE2Width_Text, CLANG.sFormFeaturePar_ShowCenterWave_Text };
            for (int i = 0; i < cbShow.Length; i++)
            {
                cbShow[i].Text = sShow[i][L];
                cbShow[i].Checked = CVAR.bFeatureTableColParShow[i];
            }
        }

        /// <summary>
        /// A number that does not parse, or a start not below the end, shows the invalid-input
        /// message and changes nothing; false is returned then.
        /// </summary>
        private bool Apply()
        {
            ClassVar CVAR = Form1.CVAR;
            float fStart, fEnd, fBase, fSlope;
            int iKeep;
            // Beyond parsing, only the start/end order is checked. For example, start 900 with end
            // 400, or 500 with 500, fails fStart >= fEnd. The checkboxes and the keep count's sign
            // are taken as they are.
            if (!float.TryParse(textBox1.Text, out fStart) || !float.TryParse(textBox2.Text, out fEnd) || fStart >= fEnd
                || !float.TryParse(textBox3.Text, out fBase) || !float.TryParse(textBox4.Text, out fSlope) || !int.TryParse(textBox5.Text, out iKeep))
            {
                MessageBox.Show(Form1.CLANG.sMessageBox_InputInvalid_Text[CVAR.iLanguageMode]);
                return false;
            }
            // Writing starts only after every field has parsed, so CVAR never holds part of a new
            // setting and part of the old.
            CVAR.fFeatureTableStartWave = fStart;
            CVAR.fFeatureTableEndWave = fEnd;
            CVAR.bFeatureTableFindPeak = checkBox1.Checked;
            CVAR.bFeatureTableFindValley = checkBox2.Checked;
            CVAR.fFeatureTableBaseLimit = fBase;
            CVAR.fFeatureTableSlopeK = fSlope;
            CVAR.iFeatureTableKeepCount = iKeep;
            for (int i = 0; i < cbShow.Length; i++)
            {
                // Each flag is written into CVAR's existing array by index rather than replacing
                // the array, so anything holding that array sees the new flags.
                CVAR.bFeatureTableColParShow[i] = cbShow[i].Checked;
            }
            ((Form1)this.Owner).ApplyFeaturePar();
            return true;
        }

        //应用
        private void button1_Click(object sender, EventArgs e)
        {
            Apply();
        }

        //关闭
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //确定
        private void button3_Click(object sender, EventArgs e)
        {
            // OK closes only when Apply succeeds, so after invalid input the dialog stays open
            // with the user's text for correction.
            if (Apply()) this.Close();
        }
    }
}
