/*
 * Drives the feature-parameter dialog through the running main form, then checks what it changed:
 * the FeatureSet.cfg text, the feature table's column visibility and a fresh search of the current
 * curve. A second test runs the peak and valley search on a short hand-made series. The first test
 * takes a snapshot before changing anything: every CVAR feature setting, the channel selection and
 * the config file text. Its finally block writes all of these back and calls ApplyFeaturePar, so
 * the table matches the restored values. Both tests use the static Form1.CVAR, and the App
 * collection keeps xUnit from running them alongside the other tests that use it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class FeatureParTests
    {
        [Fact]
        public void OkSavesFeatureParametersAndTheTableFollows()
        {
            ClassVar CVAR = Form1.CVAR;
            string sCfg = Application.StartupPath + "\\Config\\FeatureSet.cfg";
            // Null marks that the file did not exist, so cleanup deletes it instead of writing
            // text back.
            string oldCfg = File.Exists(sCfg) ? File.ReadAllText(sCfg) : null;
            // The column array is cloned so that later writes into its elements cannot alter the
            // saved copy; the other settings are value types and are boxed as they stand.
            object[] old = { CVAR.fFeatureTableStartWave, CVAR.fFeatureTableEndWave, CVAR.bFeatureTableFindPeak, CVAR.bFeatureTableFindValley,
                CVAR.fFeatureTableBaseLimit, CVAR.fFeatureTableSlopeK, CVAR.iFeatureTableKeepCount, CVAR.bFeatureTableColParShow.Clone() };
            ToolStripComboBox cbChannel = App.Field<ToolStripComboBox>("toolStripComboBox1");
            DataGridView dgv = App.Field<DataGridView>("dataGridView1");
            int oldIndex = App.Ui(() => cbChannel.SelectedIndex);
            try
            {
                // Opens the feature table, picks the first channel and runs a single test so a
                // curve is present. It then empties the grid, so the row read at the end can only
                // come from the search that OK starts.
                App.Call("特征表FToolStripMenuItem_Click");
                App.Ui(() => cbChannel.SelectedIndex = 0);
                App.SingleTest();
                App.Ui(() => dgv.Rows.Clear());

                // The user opens 功能 › 特征参数, lowers baseline and slope, shows the value and
                // centre-wave columns only, and presses OK.
                App.Answer(() => App.Field<ToolStripMenuItem>("特征参数FToolStripMenuItem").PerformClick(), other: f =>
                {
                    App.Field<TextBox>(f, "textBox1").Text = "380";
                    App.Field<TextBox>(f, "textBox2").Text = "780";
                    App.Field<CheckBox>(f, "checkBox1").Checked = true;
                    App.Field<CheckBox>(f, "checkBox2").Checked = false;
                    App.Field<TextBox>(f, "textBox3").Text = "5";
                    App.Field<TextBox>(f, "textBox4").Text = "0.01";
                    App.Field<TextBox>(f, "textBox5").Text = "4";
                    // checkBox3 to checkBox9 are column toggles, and only 4 and 9 are left on.
                    // They come out below as ColParShow_1 and ColParShow_6, so checkbox i maps to
                    // index i − 3.
                    for (int i = 3; i <= 9; i++) App.Field<CheckBox>(f, "checkBox" + i).Checked = i == 4 || i == 9;
                    App.Field<Button>(f, "button3").PerformClick();
                });

                string[] expected = { "EnableFindPeak:True", "EnableFindValley:False", "BaseLimit:5", "SlopeK:0.01", "KeepCount:4", "StartWave:380", "EndWave:780" };
                // Ten ColParShow lines follow the scalar ones, each formatted from a bool; indices
                // 7 to 9 have no checkbox here and must read False.
                expected = expected.Concat(Enumerable.Range(0, 10).Select(i => "ColParShow_" + i + ":" + (i == 1 || i == 6))).ToArray();
                // The file must match this list exactly, in this order.
                Assert.Equal(expected, File.ReadAllLines(sCfg));
                Assert.False(App.Ui(() => App.Field<DataGridViewColumn>("ColumnPeakDes").Visible));
                Assert.True(App.Ui(() => App.Field<DataGridViewColumn>("ColumnPeakValue").Visible));
                Assert.True(App.Ui(() => App.Field<DataGridViewColumn>("ColumnPeakCenterWave").Visible));
                // The present curve is searched again with the new conditions: the lamp's peak.
                Assert.InRange(App.Ui(() => (float)dgv[0, 0].Value), 600f, 750f);
            }
            finally
            {
                // Unboxing follows the order of the snapshot; a wrong index would throw
                // InvalidCastException between float, bool and int.
                CVAR.fFeatureTableStartWave = (float)old[0];
                CVAR.fFeatureTableEndWave = (float)old[1];
                CVAR.bFeatureTableFindPeak = (bool)old[2];
                CVAR.bFeatureTableFindValley = (bool)old[3];
                CVAR.fFeatureTableBaseLimit = (float)old[4];
                CVAR.fFeatureTableSlopeK = (float)old[5];
                CVAR.iFeatureTableKeepCount = (int)old[6];
                CVAR.bFeatureTableColParShow = (bool[])old[7];
                App.Ui(() => cbChannel.SelectedIndex = oldIndex);
                // Runs after the channel is reset, so the restored settings are applied to that
                // channel's table.
                App.Ui(() => App.Form.ApplyFeaturePar());
                if (oldCfg == null) File.Delete(sCfg);
                else File.WriteAllText(sCfg, oldCfg);
            }
        }

        [Fact]
        public void EvenWidthSearchesLeaveOutWindowsPastTheRightEnd()
        {
            var alg = new ClassAlgorithm();
            // The result arrays are sized to the configured maximum peak count, since the search
            // fills them by ref.
            int n = Form1.CVAR.iFeatureTableMaxPeakCount, iCount = 0;
            float[] fIndex = new float[n], fValue = new float[n];
            // There are two equal spikes, at indices 1 and 7. Only index 1 is reported, as
            // wavelength 380 + 1 × 1 = 381, so the spike near the right end is left out.
            alg.FindPeak(new float[] { 1, 5, 1, 1, 1, 1, 1, 5, 1 }, 4, 2, 0.5f, 380, 1, ref iCount, ref fIndex, ref fValue);
            Assert.Equal(1, iCount);
            Assert.Equal(381, fIndex[0]);
            // This is the mirror case for valleys. iCount still holds 1 from the peak search, so
            // the next assertion also shows that FindValley sets the count rather than adding to
            // it.
            alg.FindValley(new float[] { 5, 1, 5, 5, 5, 5, 5, 1, 5 }, 4, 0.5f, 380, 1, ref iCount, ref fIndex, ref fValue);
            Assert.Equal(1, iCount);
            Assert.Equal(381, fIndex[0]);
        }
    }
}
