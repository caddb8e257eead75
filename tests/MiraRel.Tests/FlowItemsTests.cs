/*
 * Drives the two flow-table item dialogs from the main form. It checks what they change in the
 * running program, and that the settings they save come back through Form1.ReadFile. Each test
 * saves the static state it touches (CFT names, CFTIM formats, CVAR correction factors and test
 * mode). It puts that state back in finally and deletes the config file the dialog wrote. Colour
 * results are read as the flux of the last flow-table row of channel 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    /// <summary>
    /// The flow-table items dialogs: FormItemOptions (which items the flow table shows and their
    /// number formats) and FormItemCor (per-channel A/B/Std correction of the colour items).
    /// </summary>
    [Collection("App")]
    public class FlowItemsTests
    {
        /// <summary>
        /// Config files live in a Config folder under the program's startup path.
        /// </summary>
        static string Cfg(string name) => Path.Combine(Application.StartupPath, "Config", name);

        /// <summary>Opens FormItemCor as toolStripButton40_Click does, on channel 1.</summary>
        static FormItemCor OpenItemCor()
        {
            App.Call("toolStripButton40_Click");
            return App.Ui(() =>
            {
                // The dialog is owned by the main form; Last takes the newest if an earlier
                // FormItemCor is still owned.
                FormItemCor f = App.Form.OwnedForms.OfType<FormItemCor>().Last();
                App.Field<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                return f;
            });
        }

        /// <summary>
        /// sFlux is stored as text and parsed back with the current culture.
        /// </summary>
        static float LastFlux(int iChannel) =>
            float.Parse(Form1.CFT.ListColorFlowTableData[iChannel].Last().sFlux);

        [Fact]
        public void ItemOptionsOkShowsChosenColumnsAndIsReadBack()
        {
            // ToArray copies, so later changes to the live list cannot alter the snapshot.
            string[] sOldNames = Form1.CFT.sColorFlowTableNameShow.ToArray();
            string[] sOldAcc = Form1.CFTIM.GetAllAcc();
            try
            {
                // The user's part, done inside the modal dialog that toolStripButton32_Click opens.
                Task tUser = Task.Run(() =>
                {
                    // toolStripButton32_Click does not return while its modal dialog is open. So
                    // the user's clicks come from a background task, which polls until the form
                    // exists and then acts on the UI thread.
                    App.WaitFor(() => App.Ui(() => Application.OpenForms.OfType<FormItemOptions>().Any()));
                    App.Ui(() =>
                    {
                        FormItemOptions f = Application.OpenForms.OfType<FormItemOptions>().First();
                        App.Click(f, "button4_Click");                      // Main items
                        App.Field<ListBox>(f, "listBox1").SelectedIndex = 7;   // CIE_u
                        App.Click(f, "button1_Click");                      // Add
                        App.Field<DataGridView>(f, "dataGridView1").Rows[0].Cells[1].Value = "3"; // x: 3 places
                        App.Click(f, "button5_Click");                      // OK
                    });
                });
                // Returns once OK closes the dialog. Wait then rethrows, inside an
                // AggregateException, any failure raised in the task.
                App.Call("toolStripButton32_Click");
                tUser.Wait();

                DataGridView dgv5 = App.Field<DataGridView>("dataGridView5");
                Assert.True(App.Ui(() => dgv5.Columns[2].Visible && dgv5.Columns[7].Visible));
                Assert.False(App.Ui(() => dgv5.Columns[8].Visible || dgv5.Columns[1].Visible));
                // Three places typed for x become the format string 0.000.
                Assert.Equal("0.000", Form1.CFTIM.sCIE_xAcc);
                string[] sNames = Form1.CFT.sColorFlowTableNameShow.ToArray();
                string[] sAcc = Form1.CFTIM.GetAllAcc();

                // Restart: ReadFile gives the same state back.
                Form1.CFT.sColorFlowTableNameShow.Clear();
                // Setting a different format first means that matching after ReadFile proves the
                // value was read from the file.
                Form1.CFTIM.sCIE_xAcc = "0.0";
                App.Ui(() => App.Form.ReadFile());
                Assert.Equal(sNames, Form1.CFT.sColorFlowTableNameShow.ToArray());
                Assert.Equal(sAcc, Form1.CFTIM.GetAllAcc());
            }
            finally
            {
                // Removes the file OK wrote; the in-memory state is restored separately below.
                File.Delete(Cfg("ItemOptions.cfg"));
                Form1.CFT.sColorFlowTableNameShow.Clear();
                Form1.CFT.sColorFlowTableNameShow.AddRange(sOldNames);
                Form1.CFTIM.SetAllAcc(sOldAcc);
            }
        }

        [Fact]
        public void ItemCorApplyCorrectsColourMeasurementAndIsReadBack()
        {
            int iOldMode = Form1.CVAR.iSpectroTestMode;
            // This is the highest channel index of cColorCor; giving it Flux A = 3, B = 0.5 checks
            // that ReadFile covers the end of the range.
            int iLast = Form1.CVAR.SpectroMaxCounts() - 1;
            ColorItemCor cOld = Form1.CVAR.cColorCor[1], cOldLast = Form1.CVAR.cColorCor[iLast];
            Form1.CVAR.cColorCor[1] = new ColorItemCor();
            Form1.CVAR.cColorCor[iLast] = new ColorItemCor();
            Form1.CVAR.cColorCor[iLast].fFluxAB = new float[] { 3, 0.5f };
            Form1.CVAR.iSpectroTestMode = 1;
            FormItemCor f = OpenItemCor();
            try
            {
                App.Ui(() =>
                {
                    DataGridView dgv = App.Field<DataGridView>(f, "dataGridView1");
                    dgv.Rows[3].Cells[1].Value = "2";   // Flux A
                    dgv.Rows[3].Cells[2].Value = "1";   // Flux B
                    App.Click(f, "button4_Click");      // Apply
                });
                // The first reading is taken as raw and the second must equal raw × A + B. With A
                // = 2 and B = 1, a raw 100 must read 201, within 0.05.
                App.Call("Test", true, 1);
                float fRaw = LastFlux(1);
                App.Call("Test", false, 0);
                Assert.Equal(fRaw * 2 + 1, LastFlux(1), 0.05);

                // Restart: ReadFile gives every channel's factors back, the last one too.
                Form1.CVAR.cColorCor[1] = new ColorItemCor();
                Form1.CVAR.cColorCor[iLast] = new ColorItemCor();
                // Fresh objects are set first, so the factors compared next can only come from the
                // file.
                App.Ui(() => App.Form.ReadFile());
                Assert.Equal(new float[] { 2, 1 }, Form1.CVAR.cColorCor[1].fFluxAB);
                Assert.Equal(new float[] { 3, 0.5f }, Form1.CVAR.cColorCor[iLast].fFluxAB);
            }
            finally
            {
                App.Ui(() => f.Close());
                File.Delete(Cfg("ItemCor.cfg"));
                Form1.CVAR.cColorCor[1] = cOld;
                Form1.CVAR.cColorCor[iLast] = cOldLast;
                Form1.CVAR.iSpectroTestMode = iOldMode;
            }
        }

        [Fact]
        public void ItemCorAutoCorrectionMakesMeasurementReadTheStandard()
        {
            int iOldMode = Form1.CVAR.iSpectroTestMode;
            ColorItemCor cOld = Form1.CVAR.cColorCor[1];
            Form1.CVAR.cColorCor[1] = new ColorItemCor();
            // A factor already in use must not enter the auto-correction measurement.
            Form1.CVAR.cColorCor[1].fFluxAB = new float[] { 5, 3 };
            Form1.CVAR.iSpectroTestMode = 1;
            FormItemCor f = OpenItemCor();
            try
            {
                App.Ui(() =>
                {
                    App.Field<DataGridView>(f, "dataGridView1").Rows[3].Cells[3].Value = "200";  // Flux Std
                    App.Click(f, "button3_Click");      // Auto correction
                    App.Click(f, "button4_Click");      // Apply
                });
                App.Call("Test", false, 0);
                // After auto correction and Apply, the measured flux equals the Std value, 200.
                Assert.Equal(200, LastFlux(1), 0.05);
                // B ends at 0, so the old B of 3 is not kept.
                Assert.Equal(0, Form1.CVAR.cColorCor[1].fFluxAB[1]);
            }
            finally
            {
                App.Ui(() => f.Close());
                File.Delete(Cfg("ItemCor.cfg"));
                Form1.CVAR.cColorCor[1] = cOld;
                Form1.CVAR.iSpectroTestMode = iOldMode;
            }
        }
    }
}
