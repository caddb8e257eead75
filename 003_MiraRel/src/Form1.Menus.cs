/*
 * Menu, toolbar, instrument-tree and log handlers of a spectrometer program's main window. Mode
 * menu items clear the view with New, store the mode in CVAR, then reuse the panel-closing and
 * panel-opening handlers to rebuild the layout. Test buttons set CVAR.iTestState and start the
 * worker threads; the stop button only sets the state back to 0 and leaves the threads to end. The
 * instrument tree holds one node per spectrometer with "label:value" children; editing or
 * scrolling a child rewrites its text, and SetSpecPar reads the parameters back from the tree.
 * SaveLog, which worker threads also call, keeps the log list and log pane in step with the three
 * filter menu items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.IO.Ports;
using JFChartControlDLL;
namespace MiraRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Switches to transmission mode. The order matters: New runs first, then the mode is
        /// stored, then the panels are closed and reopened, and the labels are refreshed last.
        /// </summary>
        private void 透射光谱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();//清除已有文件窗口
            // Modes 2 and 3 make the dark button (toolStripButton4) fetch an intensity zero line,
            // where modes 0 and 1 fetch a wavelength zero point.
            CVAR.iSpectroTestMode = 2;//设置仪器模式为透射
            CVAR.iSpectroPropertiesValueColumnFrom = 1;//设置属性显示栏起始项目
            // toolStripButton10 closes the bottom area through toolStripButton31; the next two
            // calls close the chart and data panels, so the right-hand layout starts from a known
            // collapsed state.
            toolStripButton10_Click(null, null);//调用polt按钮事件y轴选择光学量
            toolStripButton15_Click(null, null);//调用y轴自适应选项
            // Trace from both panels open: toolStripButton15 collapses splitContainer4.Panel1;
            // toolStripButton8 then finds Panel1 collapsed and collapses splitContainer3.Panel2.
            // The two openers below therefore start with the whole right area collapsed.
            toolStripButton8_Click(null, null);//鼠标调用曲线图缩放
            // The five spectrum-mode items form a radio group kept by hand, so each mode handler
            // sets all five check states.
            像素光谱ToolStripMenuItem.Checked = false;//设置标题栏为不选中状态
            波长光谱ToolStripMenuItem.Checked = false;
            绝对光谱ToolStripMenuItem.Checked = false;
            透射光谱ToolStripMenuItem.Checked = true;
            吸收光谱ToolStripMenuItem.Checked = false;
            // Enables the reference button, which stores a baseline per checked instrument.
            toolStripButton5.Enabled = true;
            // Calibration is disabled in the transmission and absorption modes.
            光谱定标CToolStripMenuItem.Enabled = false;//禁用定标校正标题
            // The data opener finds the right area collapsed, reopens it showing only the data
            // panel, and reloads the spectrum table. The chart opener then finds the area open and
            // only uncollapses the chart panel, so both panels end up visible.
            数据表DToolStripMenuItem_Click(null, null);//调用切换数据表显示
            像素图PToolStripMenuItem_Click(null, null);//调用切换切换图标令显示
            PictureBoxYShow();//调用图表坐标描述设置
            // The status bar copies the menu text, so the mode name follows the current language.
            toolStripStatusLabel9.Text = 透射光谱ToolStripMenuItem.Text;//底部状态栏模式显示
            // Repaints pictureBox3 after the mode and axis settings have changed.
            pictureBox3.Refresh();
            // The project menus stay disabled in transmission mode.
            项目选项IToolStripMenuItem.Enabled = false;//禁用项目菜单
            项目校正OToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Absorption mode runs the same sequence as transmission; only the mode value 3, the
        /// checked item and the status text differ.
        /// </summary>
        private void 吸收光谱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();
            CVAR.iSpectroTestMode = 3;
            CVAR.iSpectroPropertiesValueColumnFrom = 1;
            toolStripButton10_Click(null, null);
            toolStripButton15_Click(null, null);
            toolStripButton8_Click(null, null);
            像素光谱ToolStripMenuItem.Checked = false;
            波长光谱ToolStripMenuItem.Checked = false;
            绝对光谱ToolStripMenuItem.Checked = false;
            透射光谱ToolStripMenuItem.Checked = false;
            吸收光谱ToolStripMenuItem.Checked = true;
            toolStripButton5.Enabled = true;
            光谱定标CToolStripMenuItem.Enabled = false;
            数据表DToolStripMenuItem_Click(null, null);
            像素图PToolStripMenuItem_Click(null, null);
            PictureBoxYShow();
            toolStripStatusLabel9.Text = 吸收光谱ToolStripMenuItem.Text;
            pictureBox3.Refresh();
            项目选项IToolStripMenuItem.Enabled = false;
            项目校正OToolStripMenuItem.Enabled = false;
        }
        
        /// <summary>
        /// Shows the spectrum table page. If the whole right area is collapsed, it is opened
        /// showing only the data panel; otherwise the data panel is uncollapsed and the chart panel
        /// keeps its state.
        /// </summary>
        private void 数据表DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            光谱表DToolStripMenuItem.Checked = true;//光谱表为选中状态
            tabControl2.SelectedIndex = 0;//数据区转到光谱表界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                // splitContainer4 panels are collapsed before splitContainer3.Panel2 is shown, so
                // the area never appears with the chart panel open.
                splitContainer4.Panel1Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;
            }
            else
            {
                splitContainer4.Panel2Collapsed = false;
            }
            // Takes the number after the first '-' of toolStripComboBox2's text: "X-3" gives 3,
            // and "A-2-5" gives 2. Text without '-' throws IndexOutOfRangeException, and a
            // non-number after it throws FormatException.
            int iChannel = int.Parse(toolStripComboBox2.Text.Split('-')[1]);//截取当前波长设定通道
            ChannelWaveData(iChannel);//添加波长光谱数据
        }

        /// <summary>
        /// Same opening logic as the spectrum table, for tab page 1. The table contents are not
        /// reloaded here.
        /// </summary>
        private void 特征表FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            特征表FToolStripMenuItem.Checked = true;//设置特征表为选中状态
            tabControl2.SelectedIndex = 1;//数据区转到特征表界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                splitContainer4.Panel1Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;
            }
            else
            {
                splitContainer4.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// Same opening logic for tab page 2, the colour-parameter table.
        /// </summary>
        private void 色参表CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            色参表CToolStripMenuItem.Checked = true;//设置色参表为选中状态
            tabControl2.SelectedIndex = 2;//数据区转到色参表界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                splitContainer4.Panel1Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;
            }
            else
            {
                splitContainer4.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// Same opening logic for tab page 3, the timing table.
        /// </summary>
        private void 时序表TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            时序表TToolStripMenuItem.Checked = true;//设置时序表为选中状态
            tabControl2.SelectedIndex = 3;//数据区转到时序表界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                splitContainer4.Panel1Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;
            }
            else
            {
                splitContainer4.Panel2Collapsed = false;
            }
        }
        
        /// <summary>
        /// Switches the timing area to page 0 and uncollapses its lower panel.
        /// </summary>
        private void 时序图TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl3.SelectedIndex = 0;//时序区显示时序图
            时序图TToolStripMenuItem.Checked = true;//时序图标题设置为选中
            splitContainer5.Panel2Collapsed = false;//设置曲线区域打开
        }

        /// <summary>
        /// Switches the timing area to page 1 and uncollapses its lower panel.
        /// </summary>
        private void 流水表HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl3.SelectedIndex = 1;//时序区显示流水表
            流水表HToolStripMenuItem.Checked = true;//流水表标题设置为选中
            splitContainer5.Panel2Collapsed = false;//设置曲线区域打开
        }

        /// <summary>
        /// Mirror of the data-table opener for the chart side: on a collapsed right area only the
        /// chart panel is shown, otherwise the chart panel is uncollapsed next to the data panel.
        /// </summary>
        private void 像素图PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            像素图PToolStripMenuItem.Checked = true;//设置像素图为选中状态
            tabControl1.SelectedIndex = 0;//曲线区转到像素图界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                splitContainer4.Panel2Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel1Collapsed = false;
            }
            else
            {
                splitContainer4.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Same as the pixel chart, for tab page 1 of the chart area.
        /// </summary>
        private void 色区图AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            色区图AToolStripMenuItem.Checked = true;//设置色区图为选中状态
            tabControl1.SelectedIndex = 1;//曲线区转到色区图界面
            if (splitContainer3.Panel2Collapsed)//判断右侧区域是否关闭,如果是则打开固定宽度
            {
                splitContainer4.Panel2Collapsed = true;
                splitContainer3.Panel2Collapsed = false;
                splitContainer4.Panel1Collapsed = false;
            }
            else
            {
                splitContainer4.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Opens the native calibration form, pushes each tree node's parameters with SetSpecPar,
        /// collects the calibration parameters of every checked instrument by channel number, and
        /// rewrites Config\SpecCal.cfg.
        /// </summary>
        private void 光谱定标CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClassInterface.JF_USB_OpenCalSpecForm();//打开定标窗口
            for (int i = 0; i < treeView1.Nodes.Count; i++)//遍历所有光谱仪
            {
                // SetSpecPar runs for every node, checked or not, so the instrument objects match
                // the tree before the form is queried.
                SetSpecPar(i);
            }
            SPECTRO_CALPAR[] spetroCalPar = new SPECTRO_CALPAR[ClassVar.iSpectroMaxCounts];
            for (int i = 0; i < CVAR.iSpectorCount; i++)//遍历所有光谱仪
            {
                // Tree node i and CVAR.pcSepctorInf[i] must describe the same instrument; the slot
                // is chosen by list position, and the form is queried by channel number.
                if (treeView1.Nodes[i].Checked)//给仪器通道号赋值
                {
                    
                    int tempChannel = CVAR.pcSepctorInf[i].iChannelNum;
                    SPECTRO_CALPAR spectroCalParTemp = new SPECTRO_CALPAR();
                    ClassInterface.JF_USB_GetParFromCalSpecForm(tempChannel, ref spectroCalParTemp);
                    spetroCalPar[i] = spectroCalParTemp;
                }
            }
            
            // Overwrites the file each time (append false) in UTF-8.
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\Config\\SpecCal.cfg", false, Encoding.UTF8);
            // SpectroMaxCounts() is the size of the array above, so every slot is written.
            for (int i = 0; i < CVAR.SpectroMaxCounts(); i++)
            {
                // One line per slot, "CalParSpectro_<i>:" followed by six comma-separated values:
                // CCD time, sample count, standard CCT, standard flux, start wave and end wave.
                streamWriter.WriteLine("CalParSpectro_" + i + ":" + spetroCalPar[i].fCalCCDTime + "," +
                spetroCalPar[i].iCalSampleCount + "," +
                spetroCalPar[i].fCalStdCCT + "," +
                spetroCalPar[i].fCalStdFlux + "," +
                spetroCalPar[i].fCalStartWave + "," +
                spetroCalPar[i].fCalEndWave);
            }
            streamWriter.Close();
            streamWriter.Dispose();
            
        }
             
        /// <summary>
        /// Opens the GPIO window without blocking. Setting Owner keeps it above the main window and
        /// closes it with that window.
        /// </summary>
        private void gPIO控制GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGPIOControl form = new FormGPIOControl();
            form.Owner = this;
            form.Show();
        }

        /// <summary>
        /// Opens the timing chart and the timing table, then the monitored-wavelength editor as a
        /// dialog.
        /// </summary>
        private void 时序波长TToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            时序图TToolStripMenuItem_Click(null, null);
            时序表TToolStripMenuItem_Click(null, null);
            toolStripButton13_Click(null, null);
        }

        /// <summary>
        /// Does nothing with no instrument listed. The window is kept in OverlayForm so the "add
        /// overlay" item can send spectra to it, and that item is enabled here.
        /// </summary>
        private void 叠加光谱OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CVAR.iSpectorCount == 0) return;
            OverlayForm = new FormNewOverlay();
            OverlayForm.Owner = this;
            OverlayForm.Show();
            新增叠加光谱AToolStripMenuItem.Enabled = true;
        }

        private void 新增叠加光谱AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the overlay window sets OverlayForm back to null.
            if (OverlayForm != null) OverlayForm.AddSpectrum();
        }

        /// <summary>
        /// Modal dialog; the main window waits until it closes.
        /// </summary>
        private void 流程控制PToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormProcessControl form = new FormProcessControl();
            form.ShowDialog();
        }

        /// <summary>
        /// Modal dialog; the main window waits until it closes.
        /// </summary>
        private void 组合通道BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCombChn form = new FormCombChn();
            form.ShowDialog();
        }

        private void 清空日志LToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 时序波长TToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 叠加光谱OToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the vendor's web page in the default browser through the shell. Any failure is
        /// swallowed, so the click then has no visible effect.
        /// </summary>
        private void 晶飞在线OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.spectro-vendor.example");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as above for the contact page.
        /// </summary>
        private void 与我们联系UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.spectro-vendor.example/contact/lxwm/");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Opens Manual.pdf from the program folder with its associated viewer.
        /// </summary>
        private void 用户手册MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Manual.pdf");
            }
            catch (Exception)
            {
                // Message tables are indexed by CVAR.iLanguageMode: 0 for Chinese, 1 for English.
                MessageBox.Show(CLANG.sMessageBox_NotFindManual_Text[CVAR.iLanguageMode]);
            }
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        /// <summary>
        /// Starts Remote.exe from the program folder and shows a localized message if it cannot be
        /// started.
        /// </summary>
        private void 远程协助RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Remote.exe");
            }
            catch (Exception)
            {
                MessageBox.Show(CLANG.sMessageBox_NotFindRemoteTool_Text[CVAR.iLanguageMode]);
            }

        }

        /// <summary>
        /// Sets language mode 0, relabels the UI through LanguageSwitch, and stores the mode in a
        /// per-user registry key.
        /// </summary>
        private void 中文CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            中文CToolStripMenuItem.Checked = true;//设置菜单区域中文为选中状态
            englishToolStripMenuItem.Checked = false;
            // The mode must be set before LanguageSwitch, which picks texts by this index.
            CVAR.iLanguageMode = 0;//变更语言模式
            LanguageSwitch();
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\FLIGHT TECHNOLOGY\\STA");
                key.SetValue("Language", CVAR.iLanguageMode);//写入注册表的语言模式
            }
            catch (Exception ex)
            {
                // A registry failure is only reported; the language switch already made stays in
                // effect.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The key is closed in finally, so it is released even when SetValue throws.
                if (key != null)
                {
                    key.Close();
                    key.Dispose();
                }
            }
            // Rescans only when instruments are listed.
            if (CVAR.iSpectorCount > 0)//重新扫描列表
            {
                ScanSpectorList();
            }
        }

        /// <summary>
        /// English counterpart of the Chinese handler: mode 1, with the same registry write and
        /// rescan.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            中文CToolStripMenuItem.Checked = false;//设置菜单区域英文为选中
            englishToolStripMenuItem.Checked = true;
            CVAR.iLanguageMode = 1;//变更语言模式
            LanguageSwitch();
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\FLIGHT TECHNOLOGY\\STA");
                key.SetValue("Language", CVAR.iLanguageMode);//写入注册表的语言模式
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                    key.Dispose();
                }
            }
            if (CVAR.iSpectorCount > 0)//重新扫描列表
            {
                ScanSpectorList();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ScanSpectorList();//扫描串口内的光谱仪
        }

        /// <summary>
        /// Starts a continuous test: state 1, the ContinuousTest thread, and the progress-bar
        /// thread.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The state is set before the thread starts; ContinuousTest also serves the repeat
            // button, and state 1 or 2 is what distinguishes the two.
            CVAR.iTestState = 1;//设置测试模式为连续测试
            threadTest = new Thread(ContinuousTest);//启动主测试线程
            threadTest.Start();
            threadProcess = new Thread(TestProcessBar);//启动流程滚动条
            threadProcess.Start();
            // The spectrum auto-save thread is started only when auto-save is on with save mode 0,
            // and the start is logged first.
            if (CVAR.bSpecAutoSave && CVAR.iSpecAutoSaveMode == 0)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_StartAutoSaveThread_Text[CVAR.iLanguageMode]);
                threadAutoSaveSpec = new Thread(AutoSaveSpec);
                threadAutoSaveSpec.Start();
            }
        }

        /// <summary>
        /// Repeat test: same as continuous test, but with state 2.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            CVAR.iTestState = 2;//设置测试模式为重复测试
            threadTest = new Thread(ContinuousTest);//启动主测试线程
            threadTest.Start();
            threadProcess = new Thread(TestProcessBar);//启动流程滚动条
            threadProcess.Start();
            if (CVAR.bSpecAutoSave && CVAR.iSpecAutoSaveMode == 0)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_StartAutoSaveThread_Text[CVAR.iLanguageMode]);
                threadAutoSaveSpec = new Thread(AutoSaveSpec);
                threadAutoSaveSpec.Start();
            }
        }

        /// <summary>
        /// The stop button is disabled at once so it cannot be pressed twice. Setting the state to
        /// 0 does not wait for the threads to end.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            toolStripButton7.Enabled = false;//关闭停止按钮
            toolStripStatusLabel1.Text = CLANG.sStatusStrip_Stopping_Text[CVAR.iLanguageMode];
            // State 0 is also the idle condition that lets RealTimeDevice resume polling for
            // devices.
            CVAR.iTestState = 0;//状态变为0，并等待处理相关测试线程
            
        }

        /// <summary>
        /// Dark capture for each checked instrument. In modes 0 and 1 it fetches a wavelength zero
        /// point, in modes 2 and 3 an intensity zero line. It stores the data under the
        /// instrument's channel and records when the matching file was last written.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_Dark_Text[CVAR.iLanguageMode]);
            // Loops over tree nodes, so node k must be instrument k in CVAR.pcSepctorInf.
            for (int k = 0; k < treeView1.Nodes.Count; k++)//遍历所有光谱仪
            {
                if (treeView1.Nodes[k].Checked)//给仪器通道号赋值
                {
                    string sn = CVAR.pcSepctorInf[k].Sn;
                    int iChannel = CVAR.pcSepctorInf[k].iChannelNum;
                    // The native call fills this 2048-element buffer, and all 2048 values are
                    // copied into the channel's row.
                    float[] tempData = new float[2048];//建立与曲线个数相同的数组
                    if (CVAR.iSpectroTestMode == 0 || CVAR.iSpectroTestMode == 1)//如果是能量光或者像素光谱模式
                    {
                        ClassInterface.JF_USB_SetZeroMux(iChannel, tempData);
                        for (int i = 0; i < tempData.Length; i++)//先将获取到的零点波长赋值给零点波长c#定义
                        {
                            CVAR.fSpectroWaveDataZero[iChannel, i] = tempData[i];
                        }
                        //保存零点校正
                        string path = Application.StartupPath + "\\SpectroMeter\\" + sn + "\\Calibration\\Zero.cal";
                        FileInfo fileInfo = new FileInfo(path);
                        // Records the file's last-write time as text; for a missing file FileInfo
                        // gives a fixed placeholder time instead of throwing.
                        CVAR.sSpectroWaveDataZeroFileWriteTime[iChannel] = fileInfo.LastWriteTime.ToString();
                    }
                    else if (CVAR.iSpectroTestMode == 2 || CVAR.iSpectroTestMode == 3)//如果是吸收或透射模式
                    {
                        ClassInterface.JF_USB_GetZerolineMux(iChannel, tempData);
                        for (int i = 0; i < tempData.Length; i++)//先将获取到的光谱强度零线赋值给光谱零线c#定义
                        {
                            CVAR.fSpectroPixelDataZero[iChannel, i] = tempData[i];
                        }
                        //保存光谱零线
                        string path = Application.StartupPath + "\\SpectroMeter\\" + sn + "\\TRA\\Zeroline.dat";
                        FileInfo fileInfo = new FileInfo(path);
                        CVAR.sSpectroPixelDataZeroFileWriteTime[iChannel] = fileInfo.LastWriteTime.ToString();
                    }
                    // In any other mode nothing is fetched, but the chart is still repainted.
                    pictureBox3.Refresh();
                }
            }
        }

       
        /// <summary>
        /// Reference capture: fetches the intensity baseline of every checked instrument, whatever
        /// the mode, and records the write time of TRA\Baseline.dat.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_Reference_Text[CVAR.iLanguageMode]);
            for (int k = 0; k < treeView1.Nodes.Count; k++)//遍历所有光谱仪
            {

                if (treeView1.Nodes[k].Checked)//给仪器通道号赋值
                {
                    string sn = CVAR.pcSepctorInf[k].Sn;
                    int iChannel = CVAR.pcSepctorInf[k].iChannelNum;
                    float[] tempData = new float[2048];//建立与曲线个数相同的数组
                    ClassInterface.JF_USB_GetBaselineMux(iChannel, tempData);
                    for (int i = 0; i < tempData.Length; i++)//先将获取到的光谱强度基线赋值给光谱基线c#定义
                    {
                        CVAR.fSpectroPixelDataBase[iChannel, i] = tempData[i];
                    }
                    //保存光谱基线
                    string path = Application.StartupPath + "\\SpectroMeter\\" + sn + "\\TRA\\Baseline.dat";
                    FileInfo fileInfo = new FileInfo(path);
                    CVAR.sSpectroPixelDataBaseFileWriteTime[iChannel] = fileInfo.LastWriteTime.ToString();

                    pictureBox3.Refresh();
                }
            }
        }
        
        /// <summary>
        /// Loads a process file (*.pr) from the Process folder into CVAR.sProcessList, one line per
        /// slot.
        /// </summary>
        private void toolStripButton38_Click(object sender, EventArgs e)//打开
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Application.StartupPath + "\\Process";
            openFileDialog.Filter = "PR file|*.pr";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CVAR.sProcessPath = openFileDialog.FileName;
                StreamReader streamReader = new StreamReader(CVAR.sProcessPath, Encoding.UTF8);
                // Reads exactly sProcessList.Length lines. In a shorter file ReadLine returns null
                // at the end, so the remaining slots become null; extra lines in a longer file are
                // ignored.
                for (int i = 0; i < CVAR.sProcessList.Length; i++)
                {
                    CVAR.sProcessList[i] = streamReader.ReadLine();
                }
                streamReader.Close();
                streamReader.Dispose();
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_LoadProcessFile_Text[CVAR.iLanguageMode] + CVAR.sProcessPath);
                // The status bar shows the loaded process path.
                toolStripStatusLabel2.Text = CLANG.sStatusStrip_ProcessPath_Text[CVAR.iLanguageMode] + CVAR.sProcessPath;
            }
            openFileDialog.Dispose();
        }

        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            // Passes -1 for the toolbar version; the context-menu version passes an instrument
            // index.
            AutoIntegrationTime(-1);//光谱仪自适应
        }

        /// <summary>
        /// A right click in a TreeView does not select the node by itself. The node is selected
        /// first, so the context-menu Opening handler and its commands act on the node under the
        /// mouse.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.Focus();//获得焦点
                treeView1.SelectedNode = e.Node;
                Point ClickPoint = new Point(e.X, e.Y);//获得鼠标位置
                contextMenuStrip2.Show(treeView1, ClickPoint);//指定右键菜单的显示位置
            }
        }

        /// <summary>
        /// Starts editing a parameter node. Nodes with index 0 to 2 under their parent stay
        /// read-only.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                if (e.Node.Index < 3) return;//如果是双击的是标题栏或者是查看项则不操作
                treeView1.LabelEdit = true;//设置当前TreeView节点可进行编辑 combobox可通过LabelEdit属性调节节点的编辑状态
                // The full "label:value" text is kept in CVAR.sTempText, and only the value is put
                // in the edit box: "Time:100" is edited as "100". AfterLabelEdit uses the saved
                // text to rebuild the label.
                CVAR.sTempText = e.Node.Text;
                string[] result = CVAR.sTempText.Split(':');
                if(result.Length==2)e.Node.Text = result[1];
                e.Node.BeginEdit();//进入编辑模式，可使节点进入编辑状态
                this.Cursor = Cursors.Default;//光标恢复默认
            }
        }

        /// <summary>
        /// Validates the edited value, rebuilds "label:value" from the text saved on double-click,
        /// turns editing off, and reapplies the instrument's parameters.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_SetSpectrometerPar_Text[CVAR.iLanguageMode]);
            int iIndex = e.Node.Parent .Index;
            string cContent = e.Label;                          // 修改后的值
            // e.Label is null when the edit ends without a change, so the node's current text, the
            // bare value, is used instead.
            if (e.Label == null) cContent = e.Node.Text;
                    
            try
            {
                // The parse only validates the input. Non-numeric input is reported and replaced
                // by the node's current text, so a bad entry falls back to the unedited value.
                // Averaging and smoothing (children 4 and 5) are whole numbers, as SetSpecPar reads them.
                float dValue = e.Node.Index >= 4 ? int.Parse(cContent) : float.Parse(cContent);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                cContent = e.Node.Text;
            }

            // Blank text takes the node's current value after the parse fails, so a blank entry
            // also ends with the old value and a message.
            if (cContent == null || cContent.Trim() == "")
            {
                e.CancelEdit = true;                            // 修改无效
                treeView1.Nodes[iIndex].Nodes[e.Node.Index].Text = CVAR.sTempText;      // 恢复修改前的值
            }
            else
            {

                // CancelEdit stops the TreeView from writing the bare label; the code writes the
                // full text itself. Saved "Time:100" with input 250 becomes "Time:250".
                e.CancelEdit = true;                            // 等待，不允许修改节点的值
                string[] result = CVAR.sTempText.Split(':');
                if (result.Length == 2) treeView1.Nodes[iIndex].Nodes[e.Node.Index].Text = result[0] + ":" + cContent;//修改后的值重新赋值给treeview
            }
            treeView1.LabelEdit = false;                  // 编辑结束后，不允许编辑节点文本
            // SetSpecPar reads the parameters back from the parent node's children, so the text
            // must be rebuilt first.
            SetSpecPar(iIndex);//重新遍历设置光谱仪类参数并赋值
            if(CVAR.bSupportWheelInList)
            this.Cursor = Cursors.NoMoveVert;               // 光标改为上下方向光标，可上下移动调节值
        }

        /// <summary>
        /// With wheel support on, a vertical-arrow cursor marks nodes the wheel can change (index 3
        /// and up); other nodes get the default cursor.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!CVAR.bSupportWheelInList) return;
            if (e.Node != null)
            {
                if (e.Node.Index >= 3)                          // 在当前选中的节点前3项中不能使用鼠标滚轮
                    this.Cursor = Cursors.NoMoveVert;           // 光标改为上下方向光标，可上下移动调节值
                else
                    this.Cursor = Cursors.Default;              // 光标改为默认
            }
        }

        /// <summary>
        /// Restores the same cursor hint when the mouse comes back over the tree.
        /// </summary>
        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            if (!CVAR.bSupportWheelInList) return;
            if (treeView1.SelectedNode != null)
            {
                if (treeView1.SelectedNode.Index >= 3)          // 在当前选中的节点前3项中不能使用鼠标滚轮
                    this.Cursor = Cursors.NoMoveVert;           // 光标改为上下方向光标，可上下移动调节值
                else
                    this.Cursor = Cursors.Default;              // 光标改为默认
            }
        }

        private void treeView1_MouseLeave(object sender, EventArgs e)
        {
            if (!CVAR.bSupportWheelInList) return;
            this.Cursor = Cursors.Default;                      // 光标改为默认
        }

        /// <summary>
        /// Each wheel event changes the selected parameter's value by 1, whatever the size of
        /// Delta, and then reapplies the parameters.
        /// </summary>
        private void treeView1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!CVAR.bSupportWheelInList) return;
            if (treeView1.SelectedNode == null) return;
            if (treeView1.SelectedNode.Index > 2)
            {
                string[] result = treeView1.SelectedNode.Text.Split(':');
                if (result.Length == 2)
                {
                    // Throws FormatException if the text after ':' is not a number.
                    float gearValue = float.Parse(result[1]);
                    if (e.Delta < 0)
                    {
                        // A step down happens only while the value is above 1: 3 becomes 2 and 1
                        // stays 1, but 1.5 becomes 0.5.
                        if (gearValue > 1)
                            gearValue--;
                    }
                    else if (e.Delta > 0)
                    {
                        gearValue++;
                    }
                    treeView1.SelectedNode.Text = result[0] + ":" + gearValue;
                    int iNodeParent = treeView1.SelectedNode.Parent.Index;
                    SetSpecPar(iNodeParent);//重新遍历设置光谱仪类参数并赋值

                }
            }
            
        }

        /// <summary>
        /// Leaves the chosen instrument's index in CVAR for the properties dialog. A top-level node
        /// gives its own index and a child gives its parent's; with no selection the earlier index
        /// stays.
        /// </summary>
        private void 仪器属性TToolStripMenuItem_Click(object sender, EventArgs e)  //点击弹出仪器属性表格
        {
            if (treeView1.SelectedNode != null)
            {
                if (treeView1.SelectedNode.Level == 0)//对于仪器属性，则设置指向的仪器下标，否则为当前订立下的item。0为第0级为仪型号 
                {
                    CVAR.iInsPropertiesSelectIndex = treeView1.SelectedNode.Index;//设置仪器下标 
                }
                else if (treeView1.SelectedNode.Level == 1)
                {
                    CVAR.iInsPropertiesSelectIndex = treeView1.SelectedNode.Parent.Index;
                }
            }
            FormInstrumentProperties form = new FormInstrumentProperties();
            form.ShowDialog();
        }

        /// <summary>
        /// Finds the instrument's channel number in the first child's text and passes it to the
        /// native abort call. Channel 0 means none was found, and then nothing is sent.
        /// </summary>
        private void 强制停止SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                int iChannel = 0;
                string[] temp;
                if (treeView1.SelectedNode.Level == 0)
                {
                    // TreeNode.ToString returns "TreeNode: " plus the text, so the last ':'
                    // segment is taken: "TreeNode: Channel:3" gives 3.
                    string result = treeView1.SelectedNode.Nodes[0].ToString();
                     temp = result.Split(new char[] { ':' });
                    if (temp.Length >= 2) iChannel = int.Parse(temp[temp.Length - 1]);//如果长度不小于2，使用最后一个通道号
                }
                else if (treeView1.SelectedNode.Level == 1)
                {
                    string result = treeView1.SelectedNode.Parent.Nodes[0].ToString();
                     temp = result.Split(new char[] { ':' });
                    if (temp.Length >= 2) iChannel = int.Parse(temp[temp.Length - 1]);//如果长度不小于2，使用最后一个通道号
                }
                if(iChannel != 0)ClassInterface.JF_USB_AortPipeMux(iChannel, 2);
            }
        }

        /// <summary>
        /// Runs the adaptive setting for the selected instrument, or for a child's parent. -2
        /// remains only if the selected node is deeper than level 1.
        /// </summary>
        private void 自适应AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                int iIndex = -2;
                if (treeView1.SelectedNode.Level == 0)
                {
                    iIndex = treeView1.SelectedNode.Index;
                }
                else if (treeView1.SelectedNode.Level == 1)
                {
                    iIndex = treeView1.SelectedNode.Parent.Index;
                }
                AutoIntegrationTime(iIndex);//光谱仪自适应
            }
        }

        /// <summary>
        /// Fits the context menu to the node. A top-level node shows properties and force stop;
        /// child index 3 shows only the adaptive item; any other child, or no selection, cancels
        /// the menu.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                if (treeView1.SelectedNode.Level == 0)
                {
                    仪器属性TToolStripMenuItem.Visible = true;
                    强制停止SToolStripMenuItem.Visible = true;
                    自适应AToolStripMenuItem.Visible = false;
                }
                else if (treeView1.SelectedNode.Level == 1)
                {
                    if (treeView1.SelectedNode.Index == 3)
                    {
                        仪器属性TToolStripMenuItem.Visible = false;
                        强制停止SToolStripMenuItem.Visible = false;
                        自适应AToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Log filter 1: rebuilds the pane with "(E)" lines only. Clicking an item that is already
        /// checked does nothing, and the three items are kept mutually exclusive.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!toolStripMenuItem1.Checked)
            {
                toolStripMenuItem1.Checked = true;
                toolStripMenuItem2.Checked = false;
                toolStripMenuItem3.Checked = false;
                listBox1.Items.Clear();
                for (int i = 0; i < CVAR.LogList.Count; i++)
                {
                    // Execution records carry the "(E)" tag; a bare letter would also match file
                    // paths and English text.
                    if (CVAR.LogList[i].Contains("(E)"))
                    {
                        listBox1.SelectedIndex = -1;
                        listBox1.Items.Add(CVAR.LogList[i]);
                        // Scrolls after each added line, so the pane ends showing the newest
                        // entry.
                        listBox1.TopIndex = listBox1.Items.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Log filter 2: same as above with the "(T)" tag.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!toolStripMenuItem2.Checked)
            {
                toolStripMenuItem1.Checked = false;
                toolStripMenuItem2.Checked = true;
                toolStripMenuItem3.Checked = false;
                listBox1.Items.Clear();
                for (int i = 0; i < CVAR.LogList.Count; i++)
                {
                    if (CVAR.LogList[i].Contains("(T)"))
                    {
                        listBox1.SelectedIndex = -1;
                        listBox1.Items.Add(CVAR.LogList[i]);
                        listBox1.TopIndex = listBox1.Items.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Log filter 3: shows every line in CVAR.LogList.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!toolStripMenuItem3.Checked)
            {
                toolStripMenuItem1.Checked = false;
                toolStripMenuItem2.Checked = false;
                toolStripMenuItem3.Checked = true;
                listBox1.Items.Clear();
                for (int i = 0; i < CVAR.LogList.Count; i++)
                {
                    listBox1.SelectedIndex = -1;
                    listBox1.Items.Add(CVAR.LogList[i]);
                    listBox1.TopIndex = listBox1.Items.Count - 1;
                }
            }
           
        }

        /// <summary>
        /// Empties both the pane and the stored log after confirmation. A file already written by
        /// auto-save is left untouched.
        /// </summary>
        private void 清空记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CLANG.sMessageBox_SureClearLog_Text[CVAR.iLanguageMode], CLANG.sMessageBox_Information_Text[CVAR.iLanguageMode],
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                listBox1.Items.Clear();
                CVAR.LogList.Clear();
            }
        }

        /// <summary>
        /// Exports what the pane shows, which is the filtered view, not the whole CVAR.LogList.
        /// </summary>
        private void 导出记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt file|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8);
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    streamWriter.WriteLine(listBox1.Items[i].ToString());
                }
                streamWriter.Flush();
                streamWriter.Close();
                streamWriter.Dispose();
            }
           
        }

        /// <summary>
        /// The chart gets contextMenuStrip1 only while its right-click flag is set; otherwise it
        /// has no context menu.
        /// </summary>
        private void jfChartControlDLL1_RightClickEnable(object sender, JFChartControlDLL.JFChartControlDLL.CheckedChangedEventArgs e)
        {
            if(jfChartControlDLL1.bRightClickEnable) this.jfChartControlDLL1.ContextMenuStrip = this.contextMenuStrip1;
            else this.jfChartControlDLL1.ContextMenuStrip = null;
        }

        /// <summary>
        /// Restores the axis ranges stored in the chart's ZoomUndo properties and redraws.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            jfChartControlDLL1.ButtomStart = jfChartControlDLL1.ZoomUndoButtomStart;
            jfChartControlDLL1.ButtomEnd = jfChartControlDLL1.ZoomUndoButtomEnd;
            jfChartControlDLL1.LeftStart = jfChartControlDLL1.ZoomUndoLeftStart;
            jfChartControlDLL1.LeftEnd = jfChartControlDLL1.ZoomUndoLeftEnd;
            jfChartControlDLL1.RefreshCurve();
        }

        /// <summary>
        /// Fits both axes to all curves: X from the smallest StartX to the largest EndX, Y from the
        /// min and max of the data. The sentinels 100000 and 0 are replaced by the first real
        /// values.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            if (CVAR.iSpectorCount == 0) return;
            float min_StartWave = 100000;
            float max_EndWave = 0;
            float min_Value = 100000;
            float max_Value = 0;
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                int iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                // Curve i in EditCurveList is paired with instrument i, while the data row is
                // taken by that instrument's channel.
                float CurveStartX = this.jfChartControlDLL1.EditCurveList[i].StartX;//当前通道的曲线开始点
                float CurveEndX = this.jfChartControlDLL1.EditCurveList[i].EndX;//当前通道的曲线结束点
                float pixelDis = CVAR.fSpectroWaveDis;//两个像素点之间的差距
                // Point count is span over spacing: with StartX 400, EndX 1000 and spacing 0.5,
                // 1200 values are read, indices 0 to 1199 of the channel's row.
                int iCount = (int)((CurveEndX - CurveStartX) / pixelDis);//像素点总数
                for (int j = 0; j < iCount; j++)//遍历当前通道总数的曲线
                {
                    if (min_Value > CVAR.fSpectroData[iChannel, j])
                        min_Value = CVAR.fSpectroData[iChannel, j];
                    if (max_Value < CVAR.fSpectroData[iChannel, j])
                        max_Value = CVAR.fSpectroData[iChannel, j];
                }

                if (min_StartWave > CurveStartX)
                {
                    min_StartWave = CurveStartX;
                }
                if (max_EndWave < CurveEndX)
                {
                    max_EndWave = CurveEndX;
                }
            }
            //调用缩放
            jfChartControlDLL1.ButtomStart = min_StartWave;
            jfChartControlDLL1.ButtomEnd = max_EndWave;
            // Y is left unchanged when the largest value stays 0, which happens for all-zero or
            // all-negative data.
            if (max_Value != 0)
            {
                jfChartControlDLL1.LeftStart = min_Value;
                jfChartControlDLL1.LeftEnd = max_Value;
            }
            jfChartControlDLL1.RefreshCurve();
        }

        /// <summary>
        /// Y-only version of the fit above; the X range is kept.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (CVAR.iSpectorCount == 0) return;
            float min_Value = 100000;
            float max_Value = 0;
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                int iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                float CurveStartX = this.jfChartControlDLL1.EditCurveList[i].StartX;//当前通道的曲线开始点
                float CurveEndX = this.jfChartControlDLL1.EditCurveList[i].EndX;//当前通道的曲线结束点
                float pixelDis = CVAR.fSpectroWaveDis;//两个像素点之间的差距
                int iCount = (int)((CurveEndX - CurveStartX) / pixelDis);//像素点总数
                for (int j = 0; j < iCount; j++)//遍历当前通道总数的曲线
                {
                    if (min_Value > CVAR.fSpectroData[iChannel, j])
                        min_Value = CVAR.fSpectroData[iChannel, j];
                    if (max_Value < CVAR.fSpectroData[iChannel, j])
                        max_Value = CVAR.fSpectroData[iChannel, j];
                }
            }
            //调用缩放
            if (max_Value != 0)
            {
                jfChartControlDLL1.LeftStart = min_Value;
                jfChartControlDLL1.LeftEnd = max_Value;
            }
            jfChartControlDLL1.RefreshCurve();
        }

        /// <summary>
        /// X-only version: spans the smallest curve start to the largest curve end without reading
        /// data.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            if (CVAR.iSpectorCount == 0) return;
            float min_StartWave = 100000;
            float max_EndWave = 0;
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                float CurveStartX = this.jfChartControlDLL1.EditCurveList[i].StartX;//当前通道的曲线开始点
                float CurveEndX = this.jfChartControlDLL1.EditCurveList[i].EndX;//当前通道的曲线结束点
                if (min_StartWave > CurveStartX)
                {
                    min_StartWave = CurveStartX;
                }
                if (max_EndWave < CurveEndX)
                {
                    max_EndWave = CurveEndX;
                }
            }
            //调用缩放
            jfChartControlDLL1.ButtomStart = min_StartWave;
            jfChartControlDLL1.ButtomEnd = max_EndWave;

            jfChartControlDLL1.RefreshCurve();
        }

        /// <summary>
        /// 写日志: adds the line to the log list and, under the current filter, to the log pane;
        /// appends it to sLogPath when log auto-save is on. Called from the test threads too.
        /// </summary>
        public void SaveLog(string sLogPath, bool withTime, string sText)
        {
            try
            {
                // The timestamp is prefixed only when withTime is set.
                string sLine = (withTime ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " : "") + sText;
                // The lock serializes list writes and file appends across the UI and test threads;
                // SaveLogExp takes the same lock.
                lock (CVAR.LogList)
                {
                    CVAR.LogList.Add(sLine);
                    if (CVAR.bLogAutoSave && sLogPath != "") File.AppendAllText(sLogPath, sLine + "\r\n", Encoding.UTF8);
                }
                // The line is always stored, but it is added to the pane only when the active
                // filter lets its tag through, matching the rebuild done by the filter items.
                if ((toolStripMenuItem1.Checked && !sLine.Contains("(E)")) || (toolStripMenuItem2.Checked && !sLine.Contains("(T)"))) return;
                EventHandler show = delegate
                {
                    listBox1.SelectedIndex = -1;
                    listBox1.Items.Add(sLine);
                    listBox1.TopIndex = listBox1.Items.Count - 1;
                };
                // A call from a worker thread is posted to the UI thread with BeginInvoke and does
                // not wait for it to run.
                if (InvokeRequired) BeginInvoke(show, null, null);
                else show(null, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 写查找过程日志: the scan's step trace, appended to CVAR.sLogExpPath.
        /// </summary>
        public void SaveLogExp(bool withTime, string sText)
        {
            try
            {
                lock (CVAR.LogList)
                {
                    // Writes whether or not log auto-save is on. Failures are swallowed, as in
                    // SaveLog.
                    File.AppendAllText(CVAR.sLogExpPath, (withTime ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " : "") + sText + "\r\n", Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 实时检测设备: while enabled, polls the device count and rescans when it changes.
        /// </summary>
        private void RealTimeDevice()
        {
            // Runs until real-time detection is turned off or a stop is requested, checking about
            // once a second.
            while (CVAR.bEnableRealTimeDevice && !CVAR.bRealTimeDeviceStop)
            {
                // Polls only while no test is running (state 0).
                if (CVAR.iTestState == 0)
                {
                    int iCount = 0;
                    // The buffer holds one DEVICE_LIST per CVAR.pcSepctorInf entry and is freed at
                    // once, since only the count is used.
                    IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(DEVICE_LIST)) * CVAR.pcSepctorInf.Length);
                    ClassInterface.JF_USB_CheckDevice(ref iCount, ptr);
                    Marshal.FreeHGlobal(ptr);
                    // A count that differs from the listed one, such as a plug or an unplug, logs
                    // a message and triggers a full rescan.
                    if (iCount != CVAR.iSpectorCount)
                    {
                        SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RealTimeDevice_Text[CVAR.iLanguageMode]);
                        ScanSpectorList();
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 特征表列显示: optional feature-table columns follow CVAR.bFeatureTableColParShow.
        /// </summary>
        private void RefreshPeakTable()
        {
            // The column order must match the index order of CVAR.bFeatureTableColParShow; seven
            // columns read entries 0 to 6.
            DataGridViewColumn[] cols = { ColumnPeakDes, ColumnPeakValue, ColumnPeakHalfWidth, ColumnPeakSlopeK, ColumnPeak90Width, ColumnPeakE2Width, ColumnPeakCenterWave };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].Visible = CVAR.bFeatureTableColParShow[i];
            }
        }

        /// <summary>
        /// 特征参数: Config\FeatureSet.cfg in the format ReadFile reads.
        /// </summary>
        private void SaveFeatureSet()
        {
            StreamWriter sW = new StreamWriter(Application.StartupPath + "\\Config\\FeatureSet.cfg", false, Encoding.UTF8);
            // Writes "key:value" lines, with booleans as True or False. The ColParShow_<i> lines
            // follow in index order.
            sW.WriteLine("EnableFindPeak" + ":" + CVAR.bFeatureTableFindPeak);
            sW.WriteLine("EnableFindValley" + ":" + CVAR.bFeatureTableFindValley);
            sW.WriteLine("BaseLimit" + ":" + CVAR.fFeatureTableBaseLimit);
            sW.WriteLine("SlopeK" + ":" + CVAR.fFeatureTableSlopeK);
            sW.WriteLine("KeepCount" + ":" + CVAR.iFeatureTableKeepCount);
            sW.WriteLine("StartWave" + ":" + CVAR.fFeatureTableStartWave);
            sW.WriteLine("EndWave" + ":" + CVAR.fFeatureTableEndWave);
            for (int i = 0; i < CVAR.bFeatureTableColParShow.Length; i++)
            {
                sW.WriteLine("ColParShow" + "_" + i + ":" + CVAR.bFeatureTableColParShow[i]);
            }
            sW.Close();
            sW.Dispose();
        }

        /// <summary>
        /// Apply and OK of FormFeaturePar: the parameters in CVAR are saved, the columns follow
        /// them and the present curve is searched again, as after a test.
        /// </summary>
        public void ApplyFeaturePar()
        {
            // Saves first so the settings persist, then shows or hides columns, then reruns the
            // search through toolStripButton34.
            SaveFeatureSet();
            RefreshPeakTable();
            toolStripButton34_Click(null, null);
        }

        /// <summary>
        /// Sets the progress bar from any thread; off the UI thread it calls itself through a
        /// synchronous Invoke, so the caller waits.
        /// </summary>
        private void SetProcBarPos(int iMax, int ipos)
        {
            if (InvokeRequired)
            {
                Invoke(new SetProcessBarPos(SetProcBarPos), iMax, ipos);
                return;
            }
            // Maximum is set before Value, so ipos is checked against the new range; a value
            // outside 0 to Maximum makes the bar throw.
            toolStripStatusLabel4.Maximum = iMax;
            toolStripStatusLabel4.Value = ipos;
        }

        /// <summary>
        /// 关闭数据区
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // A SplitContainer cannot have both panels collapsed, so if the chart panel is already
            // collapsed the whole right area is hidden instead.
            if (splitContainer4.Panel1Collapsed) splitContainer3.Panel2Collapsed = true;
            else splitContainer4.Panel2Collapsed = true;
            // Unchecks all four data-table items, since none is shown after this.
            光谱表DToolStripMenuItem.Checked = false;
            特征表FToolStripMenuItem.Checked = false;
            色参表CToolStripMenuItem.Checked = false;
            时序表TToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 关闭底部区
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            toolStripButton31_Click(sender, e);
        }

        /// <summary>
        /// 关闭图表区
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // Chart-side mirror of toolStripButton8: it hides the whole right area when the data
            // panel is already collapsed.
            if (splitContainer4.Panel2Collapsed) splitContainer3.Panel2Collapsed = true;
            else splitContainer4.Panel1Collapsed = true;
            像素图PToolStripMenuItem.Checked = false;
            色区图AToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 编辑监控波长
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            FormEditChronologicallyWave form = new FormEditChronologicallyWave();
            form.ShowDialog(this);
        }

        /// <summary>
        /// 监控波长应用后: the time axis spans the duration, and the timing table and chart are
        /// rebuilt from the first sample.
        /// </summary>
        public void ChronologicallyApply()
        {
            // Hours to seconds for the time axis: 2 hours gives 7200. The undo end is set too, so
            // undoing a zoom returns to the full span.
            jfChartControlDLL3.ButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            jfChartControlDLL3.ZoomUndoButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            ChronologicallyColumns();
            ChronologicallyChart();
        }

        private void toolStripComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops when the selected index has no matching curve or that curve has no data, so
            // RefreshCurValue runs only on a curve with points.
            int iCurIndex = toolStripComboBox7.SelectedIndex;
            if (iCurIndex < 0 || iCurIndex >= jfChartControlDLL1.EditCurveList.Count || jfChartControlDLL1.EditCurveList[iCurIndex].CCurveDataList.Count == 0) return;
            RefreshCurValue();
        }

        private void 光谱截图SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "png file|*.png|bmp file|*.bmp";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chart's SavePicBmp hands back a bitmap it never fills, so the chart draws itself.
                using (Bitmap bmp = new Bitmap(jfChartControlDLL1.Width, jfChartControlDLL1.Height))
                {
                    // Mono's DrawToBitmap leaves out child controls, where the curves are drawn, so
                    // each child is drawn on its own, from the back to the front.
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // Child index 0 is front-most in a WinForms control collection, so drawing
                        // from the last child to the first puts the front-most on top.
                        for (int i = jfChartControlDLL1.Controls.Count - 1; i >= 0; i--)
                        {
                            Control c = jfChartControlDLL1.Controls[i];
                            // Hidden or zero-sized children are skipped, since a zero-sized Bitmap
                            // cannot be created.
                            if (!c.Visible || c.Width == 0 || c.Height == 0) continue;
                            using (Bitmap part = new Bitmap(c.Width, c.Height))
                            {
                                c.DrawToBitmap(part, new Rectangle(0, 0, c.Width, c.Height));
                                g.DrawImage(part, c.Left, c.Top);
                            }
                        }
                    }
                    // FilterIndex is 1-based: 2 is the bmp entry; anything else saves as PNG.
                    bmp.Save(sfd.FileName, sfd.FilterIndex == 2 ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
                }
                MessageBox.Show(CLANG.sMessageBox_SaveSucc_Text[CVAR.iLanguageMode]);
            }
            sfd.Dispose();
        }

        private void 隐藏网格线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the check mark, copies it to the chart property, and redraws; the next two
            // handlers follow the same pattern.
            隐藏网格线ToolStripMenuItem.Checked = !隐藏网格线ToolStripMenuItem.Checked;
            jfChartControlDLL1.HideGridLine = 隐藏网格线ToolStripMenuItem.Checked;
            jfChartControlDLL1.RefreshCurve();
        }

        private void 显示峰谷标记PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            显示峰谷标记PToolStripMenuItem.Checked = !显示峰谷标记PToolStripMenuItem.Checked;
            jfChartControlDLL1.ShowPVMark = 显示峰谷标记PToolStripMenuItem.Checked;
            jfChartControlDLL1.RefreshCurve();
        }

        private void 隐藏位置线LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            隐藏位置线LToolStripMenuItem.Checked = !隐藏位置线LToolStripMenuItem.Checked;
            jfChartControlDLL1.HidePosLine = 隐藏位置线LToolStripMenuItem.Checked;
            jfChartControlDLL1.RefreshCurve();
        }

        /// <summary>
        /// 耗时显示: a device's sub-item shows that device's timing on toolStripDropDownButton1.
        /// </summary>
        private void DropDownItems_Click(object sender, EventArgs e)
        {
            // Only a sub-item reaches this handler; the button label combines the owning device
            // item's text and the sub-item's text, as in "Device: item".
            CVAR.ConsumeShowTSMI = (ToolStripMenuItem)sender;
            // The flag records that the current selection is a sub-item.
            CVAR.bConsumeShowTSMIOwner = true;
            toolStripDropDownButton1.Text = CVAR.ConsumeShowTSMI.OwnerItem.Text + ": " + CVAR.ConsumeShowTSMI.Text;
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // Items with a submenu only open it, so clicking a parent item does not change the
            // selection.
            if (tsmi.HasDropDownItems) return;
            CVAR.ConsumeShowTSMI = tsmi;
            CVAR.bConsumeShowTSMIOwner = false;
            toolStripDropDownButton1.Text = tsmi.Text;
        }
    }
}
