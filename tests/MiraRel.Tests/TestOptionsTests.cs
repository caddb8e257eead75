/*
 * Checks FormTestOptions end to end through Form1's menu handler. Values set in CVAR must come
 * back unchanged through the dialog's rows on OK, and edited rows must reach CVAR, CLANG and
 * Form1's chart and status bar. ReadFile must also read every key back from TestOptions.cfg.
 * WithDialog starts a 200 ms timer before the modal dialog opens, so its callback acts on the
 * dialog once it is visible. Snapshot and Restore put the options and the file back, and an
 * invalid number must show the invalid-input message and leave CVAR and the file as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class TestOptionsTests
    {
        /// <summary>
        /// The file the dialog writes and ReadFile reads, kept and restored as text by the tests.
        /// </summary>
        private static string CfgPath => Application.StartupPath + "\\Config\\TestOptions.cfg";

        // Every CVAR field ReadFile reads from TestOptions.cfg, with a value other than its default.
        // sSpecAutoSavePath keeps its default: without a drive letter ReadFile falls back to it.
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>
        {
            { "iContinueTestDis", 3 }, { "iSpecAutoSaveDis", 7 }, { "iSpecAutoSaveMode", 1 },
            { "sSpecAutoSavePath", Application.StartupPath + "\\Save" },
            { "bFeatureRefresh", false }, { "bSpecDataRefresh", false }, { "bLogAutoSave", true },
            { "bFlowAutoSave", true }, { "bStartExpandList", false }, { "iSupportFloatYearLimit", 2020 },
            { "bIntToMs", true }, { "bAutoSubtractDark", true },
            { "sRRMode", "R/B" }, { "fRRCustomStartWave", 600f }, { "fRRCustomEndWave", 770f },
            { "sGRMode", "G/B" }, { "fGRCustomStartWave", 500f }, { "fGRCustomEndWave", 590f },
            { "sBRMode", "B/G" }, { "fBRCustomStartWave", 390f }, { "fBRCustomEndWave", 480f },
            { "fASDStartWave", 410f }, { "fASDEndWave", 490f }, { "fSpectroWaveDataMaxLimit", 30000f },
            { "bAlwaysFillHorizontal", true }, { "bSupportWheelInList", true }, { "bUseStopWatch", true },
            { "fIntegrationTimeAutoLimit", 1500f }, { "bDisableTirggMode", false }, { "bAdaptiveFullWave", false },
            { "fAdaptiveStartWave", 420f }, { "fAdaptiveEndWave", 520f }, { "bEnableRealTimeDevice", true },
            { "sGraphAxisXAcc", "0.00" }, { "sGraphAxisYAccNor", "0.0000" }, { "sGraphAxisYAccRel", "0" },
            { "sGraphAxisYAccAbs", "0.00" }, { "bGraphAxisYAccAuto", false },
            { "fSinglePeakFootRate", 0.02f }, { "fSinglePeakFootToLeftWave", 30f }, { "fSinglePeakFootToRightWave", 35f },
            { "bEnableGraphCombined", true }, { "bEnableBaseCorrect", true }, { "fBaseCorrectWave", 350f },
        };

        /// <summary>
        /// Looks up a public instance field of ClassVar by name; a misspelt key gives null and
        /// fails at GetValue.
        /// </summary>
        private static FieldInfo Var(string name) => typeof(ClassVar).GetField(name);

        /// <summary>
        /// Finds the row whose first cell equals the label in the current language and returns its
        /// value cell; First throws if no row has that label.
        /// </summary>
        private static DataGridViewCell ValueCell(FormTestOptions f, string[] label) =>
            App.Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .First(r => (string)r.Cells[0].Value == label[Form1.CVAR.iLanguageMode]).Cells[1];

        /// <summary>
        /// Runs Form1's menu handler; once the dialog it opens is shown, onShown acts on it.
        /// </summary>
        private static void WithDialog(Action<FormTestOptions> onShown)
        {
            // An exception thrown inside the dialog callback is kept here and rethrown after the
            // modal call returns.
            Exception ex = null;
            App.Ui(() =>
            {
                // The timer is made through App.Ui, so its Tick runs on that thread's message
                // loop, which keeps running while the modal dialog is open.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    FormTestOptions f = Application.OpenForms.OfType<FormTestOptions>().FirstOrDefault(x => x.Visible);
                    // Polls every 200 ms until a visible FormTestOptions exists, then stops, so
                    // onShown runs once.
                    if (f == null) return;
                    t.Stop();
                    try { onShown(f); }
                    catch (Exception x) { ex = x; f.Close(); }
                };
                t.Start();
            });
            App.Call("测试选项OToolStripMenuItem_Click");
            if (ex != null) throw ex;
        }

        /// <summary>
        /// Current value of every key in Values, boxed with its field's type.
        /// </summary>
        private static Dictionary<string, object> Snapshot() =>
            Values.Keys.ToDictionary(k => k, k => Var(k).GetValue(Form1.CVAR));

        /// <summary>
        /// Puts the options back as they were before the test, through the menu handler so that
        /// Form1 redraws for them, and restores the file.
        /// </summary>
        private static void Restore(Dictionary<string, object> old, string[] oldRp, string oldCfg)
        {
            WithDialog(f =>
            {
                foreach (var kv in old) Var(kv.Key).SetValue(Form1.CVAR, kv.Value);
                Form1.CLANG.sFormTestOptions_RpName_Text[0] = oldRp[0];
                Form1.CLANG.sFormTestOptions_RpName_Text[1] = oldRp[1];
                // The old values are set before button2 is clicked, so Form1 redraws for them
                // after the dialog closes.
                App.Field<Button>(f, "button2").PerformClick();
            });
            // With no file before the test, the one written during it is deleted.
            if (oldCfg == null) File.Delete(CfgPath);
            else File.WriteAllText(CfgPath, oldCfg);
        }

        [Fact]
        public void OkAppliesOptionsAndReadFileReadsEveryKeyBack()
        {
            ClassVar CVAR = Form1.CVAR;
            ClassLanguage CLANG = Form1.CLANG;
            int L = CVAR.iLanguageMode;
            var old = Snapshot();
            // These three are changed by the dialog but are not in Values, so they are saved on
            // their own.
            old["fSpectroWaveDis"] = CVAR.fSpectroWaveDis;
            old["iSpectroPropertiesValueColumnFrom"] = CVAR.iSpectroPropertiesValueColumnFrom;
            old["bSpecAutoSave"] = CVAR.bSpecAutoSave;
            string[] oldRp = (string[])CLANG.sFormTestOptions_RpName_Text.Clone();
            string oldCfg = File.Exists(CfgPath) ? File.ReadAllText(CfgPath) : null;
            try
            {
                // Options set before the dialog opens must come back unchanged through its rows.
                App.Ui(() =>
                {
                    foreach (var kv in Values) Var(kv.Key).SetValue(CVAR, kv.Value);
                    // Column 1 and auto save off are set so the edits below make a visible change.
                    CVAR.iSpectroPropertiesValueColumnFrom = 1;
                    CVAR.bSpecAutoSave = false;
                });

                // The user changes the wavelength step, the data mode, auto save and the radiant-power name.
                WithDialog(f =>
                {
                    ValueCell(f, CLANG.sFormTestOptions_Interval_Text).Value = "0.5";
                    // Each label array is indexed by the language mode L, both for the row to find
                    // and for the text to choose.
                    ValueCell(f, CLANG.sFormTestOptions_DataMode_Text).Value = CLANG.sFormTestOptions_Absolute_Text[L];
                    ValueCell(f, CLANG.sFormTestOptions_AutoSaveData_Text).Value = true;
                    ValueCell(f, CLANG.sFormTestOptions_Calculate_Text).Value = L == 0 ? "辐射照度(mw/cm²)" : "Irradiance(mw/cm²)";
                    // A combo editor left blank keeps its option.
                    ValueCell(f, CLANG.sFormTestOptions_SaveMode_Text).Value = "";
                    App.Field<Button>(f, "button1").PerformClick();
                });

                // Besides Values, the dialog must yield a step of 0.5, value column 2 for absolute
                // mode, and auto save on.
                var expected = new Dictionary<string, object>(Values)
                {
                    ["fSpectroWaveDis"] = 0.5f,
                    ["iSpectroPropertiesValueColumnFrom"] = 2,
                    ["bSpecAutoSave"] = true,
                };
                // Equals on boxed values also needs matching types, so 600f passes and 600 would
                // not; the message names the failing key.
                foreach (var kv in expected) Assert.True(kv.Value.Equals(Var(kv.Key).GetValue(CVAR)), kv.Key + " after OK");
                Assert.Equal(new[] { "辐射照度(mw/cm²)", "Irradiance(mw/cm²)" }, CLANG.sFormTestOptions_RpName_Text);

                // Form1 reacted: the spectrogram uses the new step and the absolute-mode axis format,
                // and the status bar shows auto save.
                App.Ui(() =>
                {
                    var chart = App.Field<JFChartControlDLL.JFChartControlDLL>("jfChartControlDLL1");
                    Assert.Equal(0.5f, chart.EditCurveList[0].DisX);
                    // "0.00" is the absolute-mode Y format set in Values.
                    Assert.Equal("0.00", chart.YScaleAcc);
                    Assert.Equal(CLANG.sStatusStrip_AutoSaveData_Text[L], App.Field<ToolStripStatusLabel>("toolStripStatusLabel7").Text);
                });

                // Restart: every value is changed in memory, then ReadFile must read each one back.
                // bEnableRealTimeDevice stays as it is: false would end the device-watch thread.
                App.Ui(() =>
                {
                    foreach (var kv in expected)
                    {
                        object v = kv.Value;
                        // Each value is made different by type: a bool is flipped, an int gets +1,
                        // a float gets +1, anything else becomes "x"; for example 3 becomes 4,
                        // 600f becomes 601f and "R/B" becomes "x".
                        object other = v is bool b ? !b : v is int i ? i + 1 : v is float x ? x + 1 : (object)"x";
                        if (kv.Key != "bEnableRealTimeDevice") Var(kv.Key).SetValue(CVAR, other);
                    }
                    CLANG.sFormTestOptions_RpName_Text[0] = "x";
                    CLANG.sFormTestOptions_RpName_Text[1] = "x";
                    App.Form.ReadFile();
                });
                // Collects every key not read back, so one failure lists them all.
                var wrong = expected.Where(kv => !kv.Value.Equals(Var(kv.Key).GetValue(CVAR))).Select(kv => kv.Key).ToList();
                Assert.Empty(wrong);
                Assert.Equal(new[] { "辐射照度(mw/cm²)", "Irradiance(mw/cm²)" }, CLANG.sFormTestOptions_RpName_Text);
            }
            finally
            {
                // Restore goes through the dialog even when the test failed, so later tests see
                // the old options and file.
                Restore(old, oldRp, oldCfg);
            }
        }

        [Fact]
        public void InvalidNumberShowsInvalidInputAndChangesNothing()
        {
            ClassVar CVAR = Form1.CVAR;
            ClassLanguage CLANG = Form1.CLANG;
            int L = CVAR.iLanguageMode;
            // Values and file text are kept to prove that the failed OK changed nothing.
            float fDis = CVAR.fSpectroWaveDis;
            bool bAutoSave = CVAR.bSpecAutoSave;
            string cfg = File.Exists(CfgPath) ? File.ReadAllText(CfgPath) : null;
            string shown = null;
            bool stillOpen = false;

            WithDialog(f =>
            {
                // A valid change above the bad number must not be applied either.
                ValueCell(f, CLANG.sFormTestOptions_AutoSaveData_Text).Value = !bAutoSave;
                ValueCell(f, CLANG.sFormTestOptions_Interval_Text).Value = "a";
                // This second timer is created on the dialog's thread and polls for a message box
                // that OK's handler shows.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                    if (box == null) return;
                    t.Stop();
                    // Searches the box's non-public string fields for the invalid-input text in
                    // the current language; shown stays null if none matches.
                    shown = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(box))
                        .FirstOrDefault(x => x == CLANG.sMessageBox_InputInvalid_Text[L]);
                    // Closing the box lets OK's handler return.
                    box.Close();
                };
                t.Start();
                App.Field<Button>(f, "button1").PerformClick();
                // The dialog must still be visible after the failed OK; button2 then closes it
                // without applying.
                stillOpen = f.Visible;
                App.Field<Button>(f, "button2").PerformClick();
            });

            Assert.Equal(CLANG.sMessageBox_InputInvalid_Text[L], shown);
            Assert.True(stillOpen);
            Assert.Equal(fDis, CVAR.fSpectroWaveDis);
            Assert.Equal(bAutoSave, CVAR.bSpecAutoSave);
            // A missing file before must still be missing after, and an existing one unchanged.
            Assert.Equal(cfg, File.Exists(CfgPath) ? File.ReadAllText(CfgPath) : null);
        }
    }
}
