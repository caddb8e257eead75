namespace MiraRel
{
    partial class FormInstrumentProperties
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageNone = new System.Windows.Forms.TabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.dataGridViewGeneral = new System.Windows.Forms.DataGridView();
            this.columnGeneralName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGeneralValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.panelAdvanced = new System.Windows.Forms.Panel();
            this.tabPageNonlinear = new System.Windows.Forms.TabPage();
            this.dataGridViewNonlinear = new System.Windows.Forms.DataGridView();
            this.columnSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnA0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageWaveCor = new System.Windows.Forms.TabPage();
            this.textBoxWave = new System.Windows.Forms.TextBox();
            this.buttonWaveLoad = new System.Windows.Forms.Button();
            this.buttonWaveWrite = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGeneral)).BeginInit();
            this.tabPageAdvanced.SuspendLayout();
            this.tabPageNonlinear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNonlinear)).BeginInit();
            this.tabPageWaveCor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageNone);
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Controls.Add(this.tabPageNonlinear);
            this.tabControl1.Controls.Add(this.tabPageWaveCor);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(560, 470);
            // 
            // tabPageNone
            // 
            this.tabPageNone.Location = new System.Drawing.Point(4, 22);
            this.tabPageNone.Name = "tabPageNone";
            this.tabPageNone.Size = new System.Drawing.Size(552, 444);
            this.tabPageNone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNone.UseVisualStyleBackColor = true;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dataGridViewGeneral);
            this.tabPageGeneral.Controls.Add(this.buttonRefresh);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(552, 444);
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // dataGridViewGeneral
            // 
            this.dataGridViewGeneral.AllowUserToAddRows = false;
            this.dataGridViewGeneral.AllowUserToDeleteRows = false;
            this.dataGridViewGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewGeneral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnGeneralName,
            this.columnGeneralValue});
            this.dataGridViewGeneral.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewGeneral.ColumnHeadersVisible = false;
            this.dataGridViewGeneral.Name = "dataGridViewGeneral";
            this.dataGridViewGeneral.RowHeadersVisible = false;
            this.dataGridViewGeneral.Size = new System.Drawing.Size(540, 390);
            // 
            // columnGeneralName
            // 
            this.columnGeneralName.Name = "columnGeneralName";
            this.columnGeneralName.ReadOnly = true;
            this.columnGeneralName.Width = 160;
            // 
            // columnGeneralValue
            // 
            this.columnGeneralValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnGeneralValue.Name = "columnGeneralValue";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Location = new System.Drawing.Point(446, 404);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(100, 27);
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.panelAdvanced);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Size = new System.Drawing.Size(552, 444);
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // panelAdvanced
            // 
            this.panelAdvanced.AutoScroll = true;
            this.panelAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdvanced.Name = "panelAdvanced";
            // 
            // tabPageNonlinear
            // 
            this.tabPageNonlinear.Controls.Add(this.dataGridViewNonlinear);
            this.tabPageNonlinear.Location = new System.Drawing.Point(4, 22);
            this.tabPageNonlinear.Name = "tabPageNonlinear";
            this.tabPageNonlinear.Size = new System.Drawing.Size(552, 444);
            this.tabPageNonlinear.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNonlinear.UseVisualStyleBackColor = true;
            // 
            // dataGridViewNonlinear
            // 
            this.dataGridViewNonlinear.AllowUserToAddRows = false;
            this.dataGridViewNonlinear.AllowUserToDeleteRows = false;
            this.dataGridViewNonlinear.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnSection,
            this.columnDown,
            this.columnUp,
            this.columnA2,
            this.columnA1,
            this.columnA0});
            this.dataGridViewNonlinear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewNonlinear.Name = "dataGridViewNonlinear";
            this.dataGridViewNonlinear.RowHeadersVisible = false;
            // 
            // columnSection
            // 
            this.columnSection.Name = "columnSection";
            this.columnSection.ReadOnly = true;
            this.columnSection.Width = 60;
            // 
            // columnDown
            // 
            this.columnDown.Name = "columnDown";
            this.columnDown.Width = 80;
            // 
            // columnUp
            // 
            this.columnUp.Name = "columnUp";
            this.columnUp.Width = 80;
            // 
            // columnA2
            // 
            this.columnA2.HeaderText = "A2";
            this.columnA2.Name = "columnA2";
            this.columnA2.Width = 100;
            // 
            // columnA1
            // 
            this.columnA1.HeaderText = "A1";
            this.columnA1.Name = "columnA1";
            this.columnA1.Width = 100;
            // 
            // columnA0
            // 
            this.columnA0.HeaderText = "A0";
            this.columnA0.Name = "columnA0";
            this.columnA0.Width = 100;
            // 
            // tabPageWaveCor
            // 
            this.tabPageWaveCor.Controls.Add(this.textBoxWave);
            this.tabPageWaveCor.Controls.Add(this.buttonWaveLoad);
            this.tabPageWaveCor.Controls.Add(this.buttonWaveWrite);
            this.tabPageWaveCor.Location = new System.Drawing.Point(4, 22);
            this.tabPageWaveCor.Name = "tabPageWaveCor";
            this.tabPageWaveCor.Size = new System.Drawing.Size(552, 444);
            this.tabPageWaveCor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWaveCor.UseVisualStyleBackColor = true;
            // 
            // textBoxWave
            // 
            this.textBoxWave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWave.Location = new System.Drawing.Point(6, 6);
            this.textBoxWave.Multiline = true;
            this.textBoxWave.Name = "textBoxWave";
            this.textBoxWave.ReadOnly = true;
            this.textBoxWave.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWave.Size = new System.Drawing.Size(540, 390);
            // 
            // buttonWaveLoad
            // 
            this.buttonWaveLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWaveLoad.Location = new System.Drawing.Point(340, 404);
            this.buttonWaveLoad.Name = "buttonWaveLoad";
            this.buttonWaveLoad.Size = new System.Drawing.Size(100, 27);
            this.buttonWaveLoad.UseVisualStyleBackColor = true;
            this.buttonWaveLoad.Click += new System.EventHandler(this.buttonWaveLoad_Click);
            // 
            // buttonWaveWrite
            // 
            this.buttonWaveWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWaveWrite.Location = new System.Drawing.Point(446, 404);
            this.buttonWaveWrite.Name = "buttonWaveWrite";
            this.buttonWaveWrite.Size = new System.Drawing.Size(100, 27);
            this.buttonWaveWrite.UseVisualStyleBackColor = true;
            this.buttonWaveWrite.Click += new System.EventHandler(this.buttonWaveWrite_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(260, 492);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(100, 27);
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(366, 492);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 27);
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(472, 492);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 27);
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormInstrumentProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 531);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInstrumentProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGeneral)).EndInit();
            this.tabPageAdvanced.ResumeLayout(false);
            this.tabPageNonlinear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNonlinear)).EndInit();
            this.tabPageWaveCor.ResumeLayout(false);
            this.tabPageWaveCor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageNone;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.DataGridView dataGridViewGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGeneralName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGeneralValue;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.Panel panelAdvanced;
        private System.Windows.Forms.TabPage tabPageNonlinear;
        private System.Windows.Forms.DataGridView dataGridViewNonlinear;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnA1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnA0;
        private System.Windows.Forms.TabPage tabPageWaveCor;
        private System.Windows.Forms.TextBox textBoxWave;
        private System.Windows.Forms.Button buttonWaveLoad;
        private System.Windows.Forms.Button buttonWaveWrite;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
