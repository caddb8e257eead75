/*
 * Edits which colour items the flow table shows and how many decimal places each item keeps. The
 * left list holds every item name in the current language and the right list the chosen ones,
 * while the grid maps each item to a digit count from 0 to 6. OK writes both into the shared
 * Form1.CFT and Form1.CFTIM and rewrites ItemOptions.cfg; Cancel leaves them untouched.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 项目选项：流水表显示的项目及各项目的保留位数
    /// </summary>
    public partial class FormItemOptions : Form
    {
        public FormItemOptions()
        {
            InitializeComponent();
            int iLang = Form1.CVAR.iLanguageMode;
            this.Text = Form1.CLANG.sFormItemOptions_Title_Text[iLang];
            tabPage1.Text = Form1.CLANG.sFormItemOptions_tabList_Text[iLang];
            tabPage2.Text = Form1.CLANG.sFormItemOptions_tabAcc_Text[iLang];
            label1.Text = Form1.CLANG.sFormItemOptions_ItemList_Text[iLang];
            label2.Text = Form1.CLANG.sFormItemOptions_UsedList_Text[iLang];
            button1.Text = Form1.CLANG.sFormItemOptions_Add_Text[iLang];
            button2.Text = Form1.CLANG.sFormItemOptions_Remove_Text[iLang];
            button3.Text = Form1.CLANG.sFormItemOptions_All_Text[iLang];
            button4.Text = Form1.CLANG.sFormItemOptions_Main_Text[iLang];
            Column1.HeaderText = Form1.CLANG.sFormItemOptions_AccName_Text[iLang];
            Column2.HeaderText = Form1.CLANG.sFormItemOptions_Acc_Text[iLang];
            button5.Text = Form1.CLANG.sFormItemOptions_OK_Text[iLang];
            button6.Text = Form1.CLANG.sFormItemOptions_Cancel_Text[iLang];

            // Lists every row of sColorParName, including the first two rows that the
            // decimal-place grid skips.
            for (int j = 0; j < Form1.CLANG.sColorParName.GetLength(0); j++)
            {
                listBox1.Items.Add(Form1.CLANG.sColorParName[j, iLang]);
            }
            SetUsedList(Form1.CFT.sColorFlowTableNameShow.ToArray());

            // 保留位数：格式"0"为0位，"0.00"为2位
            for (int i = 0; i <= 6; i++)
            {
                // The options are the strings "0" to "6", so every digit count written into a cell
                // must be one of them.
                Column2.Items.Add(i.ToString());
            }
            string[] sAcc = Form1.CFTIM.GetAllAcc();
            for (int k = 0; k < sAcc.Length; k++)
            {
                // The digit count is the number of characters after the point. "0.00" has length 4
                // and the point at index 1, so 4 - 1 - 1 = 2; "0" has no point and gives 0.
                int iDigits = sAcc[k].Contains(".") ? sAcc[k].Length - sAcc[k].IndexOf('.') - 1 : 0;
                dataGridView1.Rows.Add(Form1.CLANG.sColorParName[k + 2, iLang], iDigits.ToString());
            }
        }

        /// <summary>
        /// 已选项目以当前语言显示，名称可为中文或英文
        /// </summary>
        private void SetUsedList(string[] sNames)
        {
            // A name matches if it equals either language column, so stored names load in the
            // current language whichever language saved them. Unmatched names are dropped, and the
            // first matching row wins.
            listBox2.Items.Clear();
            foreach (string sName in sNames)
            {
                for (int j = 0; j < Form1.CLANG.sColorParName.GetLength(0); j++)
                {
                    if (sName == Form1.CLANG.sColorParName[j, 0] || sName == Form1.CLANG.sColorParName[j, 1])
                    {
                        listBox2.Items.Add(Form1.CLANG.sColorParName[j, Form1.CVAR.iLanguageMode]);
                        break;
                    }
                }
            }
        }

        //添加
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (object oItem in listBox1.SelectedItems)
            {
                // Items compare as strings, so an item already chosen is not added twice; new
                // items go to the end.
                if (!listBox2.Items.Contains(oItem)) listBox2.Items.Add(oItem);
            }
        }

        //移除
        private void button2_Click(object sender, EventArgs e)
        {
            // Removes from the highest selected index down, because removing a lower item first
            // would shift the indices of those still to remove.
            for (int i = listBox2.SelectedIndices.Count - 1; i >= 0; i--)
            {
                listBox2.Items.RemoveAt(listBox2.SelectedIndices[i]);
            }
        }

        //全部选项
        private void button3_Click(object sender, EventArgs e)
        {
            listBox2.Items.Clear();
            foreach (object oItem in listBox1.Items)
            {
                listBox2.Items.Add(oItem);
            }
        }

        //主要选项
        private void button4_Click(object sender, EventArgs e)
        {
            // Replaces the chosen list with the main items, translated through the same name
            // matching.
            SetUsedList(Form1.CFT.sColorFlowTableMain);
        }

        //确定
        private void button5_Click(object sender, EventArgs e)
        {
            Form1.CFT.sColorFlowTableNameShow.Clear();
            foreach (object oItem in listBox2.Items)
            {
                // Names are stored as shown, in the current language, which SetUsedList reads back
                // in either language.
                Form1.CFT.sColorFlowTableNameShow.Add(oItem.ToString());
            }
            string[] sAcc = new string[dataGridView1.Rows.Count];
            for (int k = 0; k < sAcc.Length; k++)
            {
                int iDigits = int.Parse(dataGridView1.Rows[k].Cells[1].Value.ToString());
                // Turns the digit count into a format string: 3 gives "0.000" and 0 gives "0".
                sAcc[k] = iDigits == 0 ? "0" : "0." + new string('0', iDigits);
            }
            Form1.CFTIM.SetAllAcc(sAcc);

            // 格式与Form1.ReadFile的ItemOptions.cfg一致：先Item行，后按GetAllAcc顺序的69个Acc行
            StreamWriter sW = new StreamWriter(Application.StartupPath + "\\Config\\ItemOptions.cfg", false, Encoding.UTF8);
            // Item lines come first, then one Acc line per grid row, in the order GetAllAcc
            // returned.
            for (int i = 0; i < Form1.CFT.sColorFlowTableNameShow.Count; i++)
            {
                sW.WriteLine("Item_" + i + ":" + Form1.CFT.sColorFlowTableNameShow[i]);
            }
            for (int k = 0; k < sAcc.Length; k++)
            {
                sW.WriteLine("Acc_" + k + ":" + sAcc[k]);
            }
            sW.Close();
            sW.Dispose();
            this.Close();
        }

        //取消
        private void button6_Click(object sender, EventArgs e)
        {
            // Closes without touching the shared lists or the file.
            this.Close();
        }
    }
}
