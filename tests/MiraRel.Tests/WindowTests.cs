/*
 * Checks the shared Form1 right after startup and across a language switch, reading private
 * controls through App.Field on the UI thread. The language test switches to English and checks
 * the menu, flow table, channel names and stored registry value, then restores Chinese in finally.
 * If English was active at the start, it selects English again so that later tests see the
 * language they started with.
 */
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class WindowTests
    {
        [Fact]
        public void StartFindsBothSimulatedSpectrometers()
        {
            Assert.Equal(2, Form1.CVAR.iSpectorCount);
            Assert.Equal(2, App.Ui(() => App.Field<TreeView>("treeView1").Nodes.Count));
            // Channel items are the localized channel text followed by a 1-based number.
            string sChannel = Form1.CLANG.sContainer_ListChannel_Text[Form1.CVAR.iLanguageMode];
            Assert.Equal(new object[] { sChannel + "1", sChannel + "2" }, App.Ui(() => { var c = App.Field<ToolStripComboBox>("toolStripComboBox7"); return new object[] { c.Items[0], c.Items[1] }; }));
            Assert.Equal(Form1.CLANG.sStatusStrip_Ready_Text[Form1.CVAR.iLanguageMode], App.Ui(() => App.Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text));
        }

        [Fact]
        public void LanguageSwitchesEveryTextAndIsKept()
        {
            // L == 1 means English, the mode that englishToolStripMenuItem_Click stores as 1.
            int L = Form1.CVAR.iLanguageMode;
            DataGridView flow = App.Field<DataGridView>("dataGridView5");
            bool bRedrawn = false;
            // The handler only records that a redraw was requested, which proves the switch
            // invalidated the grid.
            InvalidateEventHandler redrawn = (s, e) => bRedrawn = true;
            try
            {
                // Opens the flow table first so that its columns exist when the language changes.
                App.Call("流水表HToolStripMenuItem_Click");
                App.Ui(() => flow.Invalidated += redrawn);
                App.Call("englishToolStripMenuItem_Click");
                // The flow table shows its new headers at once.
                Assert.True(bRedrawn);
                Assert.Equal(Form1.CLANG.sColorParName[0, 1], App.Ui(() => flow.Columns[0].HeaderText));
                Assert.Equal(Form1.CLANG.sMenu_File_Text[1], App.Ui(() => App.Field<ToolStripMenuItem>("文件FToolStripMenuItem").Text));
                Assert.Equal("C-1", App.Ui(() => (string)App.Field<ToolStripComboBox>("toolStripComboBox7").Items[0]));
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\FLIGHT TECHNOLOGY\\STA"))
                {
                    Assert.Equal(1, key.GetValue("Language"));
                }
            }
            finally
            {
                // Detaches the handler so later redraws do not run the test's closure.
                App.Ui(() => flow.Invalidated -= redrawn);
                App.Call("toolStripButton31_Click");
                App.Call("中文CToolStripMenuItem_Click");
            }
            Assert.Equal(Form1.CLANG.sMenu_File_Text[0], App.Ui(() => App.Field<ToolStripMenuItem>("文件FToolStripMenuItem").Text));
            if (L == 1) App.Call("englishToolStripMenuItem_Click");
        }
    }
}
