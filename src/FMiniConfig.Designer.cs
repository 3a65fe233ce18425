namespace ActionPlugin
{
    partial class FMiniConfig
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMiniConfig));
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelProcess = new System.Windows.Forms.Label();
            this.textBoxProcess = new System.Windows.Forms.TextBox();
            this.buttonProcess = new System.Windows.Forms.Button();
            this.buttonCmd = new System.Windows.Forms.Button();
            this.textBoxCmd = new System.Windows.Forms.TextBox();
            this.labelCmd = new System.Windows.Forms.Label();
            this.checkBoxWait = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.contextMenuStripPerc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nAMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fOLDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pATHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pRINTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dOCNAMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jOBIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btHelp = new System.Windows.Forms.Button();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lbProfiles = new System.Windows.Forms.Label();
            this.cbProfiles = new System.Windows.Forms.ComboBox();
            this.gbProfiles = new System.Windows.Forms.GroupBox();
            this.contextMenuStripPerc.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.gbProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // comboBoxType
            // 
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            resources.GetString("comboBoxType.Items"),
            resources.GetString("comboBoxType.Items1")});
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // labelProcess
            // 
            resources.ApplyResources(this.labelProcess, "labelProcess");
            this.labelProcess.Name = "labelProcess";
            // 
            // textBoxProcess
            // 
            resources.ApplyResources(this.textBoxProcess, "textBoxProcess");
            this.textBoxProcess.Name = "textBoxProcess";
            this.textBoxProcess.Validated += new System.EventHandler(this.textBoxProcess_Validated);
            // 
            // buttonProcess
            // 
            resources.ApplyResources(this.buttonProcess, "buttonProcess");
            this.buttonProcess.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonProcess.Name = "buttonProcess";
            this.buttonProcess.UseVisualStyleBackColor = true;
            this.buttonProcess.Click += new System.EventHandler(this.buttonProcess_Click);
            // 
            // buttonCmd
            // 
            resources.ApplyResources(this.buttonCmd, "buttonCmd");
            this.buttonCmd.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonCmd.Name = "buttonCmd";
            this.buttonCmd.UseVisualStyleBackColor = true;
            this.buttonCmd.Click += new System.EventHandler(this.buttonCmd_Click);
            // 
            // textBoxCmd
            // 
            resources.ApplyResources(this.textBoxCmd, "textBoxCmd");
            this.textBoxCmd.Name = "textBoxCmd";
            // 
            // labelCmd
            // 
            resources.ApplyResources(this.labelCmd, "labelCmd");
            this.labelCmd.Name = "labelCmd";
            // 
            // checkBoxWait
            // 
            resources.ApplyResources(this.checkBoxWait, "checkBoxWait");
            this.checkBoxWait.Name = "checkBoxWait";
            this.checkBoxWait.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // contextMenuStripPerc
            // 
            resources.ApplyResources(this.contextMenuStripPerc, "contextMenuStripPerc");
            this.contextMenuStripPerc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nAMEToolStripMenuItem,
            this.fOLDERToolStripMenuItem,
            this.pATHToolStripMenuItem,
            this.pRINTERToolStripMenuItem,
            this.dOCNAMEToolStripMenuItem,
            this.jOBIDToolStripMenuItem});
            this.contextMenuStripPerc.Name = "contextMenuStripPerc";
            this.contextMenuStripPerc.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripPerc_ItemClicked);
            // 
            // nAMEToolStripMenuItem
            // 
            resources.ApplyResources(this.nAMEToolStripMenuItem, "nAMEToolStripMenuItem");
            this.nAMEToolStripMenuItem.Name = "nAMEToolStripMenuItem";
            // 
            // fOLDERToolStripMenuItem
            // 
            resources.ApplyResources(this.fOLDERToolStripMenuItem, "fOLDERToolStripMenuItem");
            this.fOLDERToolStripMenuItem.Name = "fOLDERToolStripMenuItem";
            // 
            // pATHToolStripMenuItem
            // 
            resources.ApplyResources(this.pATHToolStripMenuItem, "pATHToolStripMenuItem");
            this.pATHToolStripMenuItem.Name = "pATHToolStripMenuItem";
            // 
            // pRINTERToolStripMenuItem
            // 
            resources.ApplyResources(this.pRINTERToolStripMenuItem, "pRINTERToolStripMenuItem");
            this.pRINTERToolStripMenuItem.Name = "pRINTERToolStripMenuItem";
            // 
            // dOCNAMEToolStripMenuItem
            // 
            resources.ApplyResources(this.dOCNAMEToolStripMenuItem, "dOCNAMEToolStripMenuItem");
            this.dOCNAMEToolStripMenuItem.Name = "dOCNAMEToolStripMenuItem";
            // 
            // jOBIDToolStripMenuItem
            // 
            resources.ApplyResources(this.jOBIDToolStripMenuItem, "jOBIDToolStripMenuItem");
            this.jOBIDToolStripMenuItem.Name = "jOBIDToolStripMenuItem";
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // tabSettings
            // 
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Controls.Add(this.labelType);
            this.tabSettings.Controls.Add(this.comboBoxType);
            this.tabSettings.Controls.Add(this.labelProcess);
            this.tabSettings.Controls.Add(this.checkBoxWait);
            this.tabSettings.Controls.Add(this.textBoxProcess);
            this.tabSettings.Controls.Add(this.buttonCmd);
            this.tabSettings.Controls.Add(this.buttonProcess);
            this.tabSettings.Controls.Add(this.textBoxCmd);
            this.tabSettings.Controls.Add(this.labelCmd);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // lbProfiles
            // 
            resources.ApplyResources(this.lbProfiles, "lbProfiles");
            this.lbProfiles.Name = "lbProfiles";
            // 
            // cbProfiles
            // 
            resources.ApplyResources(this.cbProfiles, "cbProfiles");
            this.cbProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfiles.FormattingEnabled = true;
            this.cbProfiles.Name = "cbProfiles";
            this.cbProfiles.SelectedIndexChanged += new System.EventHandler(this.cbProfiles_SelectedIndexChanged);
            // 
            // gbProfiles
            // 
            resources.ApplyResources(this.gbProfiles, "gbProfiles");
            this.gbProfiles.BackColor = System.Drawing.Color.Transparent;
            this.gbProfiles.Controls.Add(this.cbProfiles);
            this.gbProfiles.Controls.Add(this.lbProfiles);
            this.gbProfiles.Name = "gbProfiles";
            this.gbProfiles.TabStop = false;
            // 
            // FMiniConfig
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.gbProfiles);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FMiniConfig";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FMiniConfig_Load);
            this.contextMenuStripPerc.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.gbProfiles.ResumeLayout(false);
            this.gbProfiles.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelProcess;
        private System.Windows.Forms.TextBox textBoxProcess;
        private System.Windows.Forms.Button buttonProcess;
        private System.Windows.Forms.Button buttonCmd;
        private System.Windows.Forms.TextBox textBoxCmd;
        private System.Windows.Forms.Label labelCmd;
        private System.Windows.Forms.CheckBox checkBoxWait;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPerc;
        private System.Windows.Forms.ToolStripMenuItem nAMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOLDERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pATHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pRINTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOCNAMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOBIDToolStripMenuItem;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label lbProfiles;
        private System.Windows.Forms.ComboBox cbProfiles;
        private System.Windows.Forms.GroupBox gbProfiles;
    }
}
