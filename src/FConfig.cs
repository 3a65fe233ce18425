/*
 * Edits the settings of one action profile: an action type picked from a two-entry list, a process
 * path, a command line and a wait flag, each kept in an XMLProfile in the Program.profiles
 * dictionary. On load, the profile combo is filled from that dictionary, the current profile is
 * selected and its values are copied into the controls. Before the current profile changes
 * (switch, copy, rename), SaveDirty writes the form back into the profile being left, and OK
 * writes it into the selected profile, then calls Program.SaveReg. The shared bFromLoad flag makes
 * both SelectedIndexChanged handlers return at once while code fills or edits the combos. Action
 * type 0 enables the process and command-line controls; any other index disables them and skips
 * path checks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace ActionPlugin
{
    /// <summary>
    /// The designer code creates this dialog topmost, but it drops TopMost once shown and appears
    /// without taking focus.
    /// </summary>
    public class FConfig : System.Windows.Forms.Form
	{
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
        /// <summary>
        /// Menu whose clicked item text is spliced into textBoxCmd at the caret by
        /// contextMenuStripPerc_ItemClicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPerc;
        private System.Windows.Forms.ToolStripMenuItem nAMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOLDERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pATHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pRINTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOCNAMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jOBIDToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.Label LAppVers;
        private System.Windows.Forms.PictureBox pictBox;
        private System.Windows.Forms.LinkLabel LLMay;
        private System.Windows.Forms.LinkLabel LLPrinter;
        private System.Windows.Forms.Label LAppTitle;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.GroupBox gbProfiles;
        private System.Windows.Forms.CheckBox cbSelectProfile;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btRename;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btCopy;
        private System.Windows.Forms.ComboBox cbProfiles;
        private System.Windows.Forms.Label lbProfiles;
        /// <summary>
        /// While true, comboBoxType_SelectedIndexChanged and cbProfiles_SelectedIndexChanged return
        /// at once. It is set during FConfig_Load and around the combo edits in rename and delete,
        /// so those selection changes neither save the form into a profile nor reload one.
        /// </summary>
        private bool bFromLoad = false;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public FConfig()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

        /// <summary>
        /// Prevent form from stealing focus
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        /// <summary>
        /// Enforce non-topmost behaviour after show
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // InitializeComponent sets TopMost to true, so the dialog first appears above other
            // windows; clearing it here lets other windows cover it afterwards.
            TopMost = false;  // Ensure Form is not topmost after display.
        }

        /// <summary>
        /// Index 1 passes with no checks. Otherwise, a blank path fails with an empty errMsg, which
        /// the caller replaces with a generic message. The file-name part is checked for invalid
        /// file-name characters and the whole text for invalid path characters. A missing folder is
        /// created as a side effect, so "C:\Tools\New\run.exe" passes and leaves C:\Tools\New on
        /// disk.
        /// </summary>
        bool VerifyFolder(out string errMsg)
        {
            errMsg = "";
            if (this.comboBoxType.SelectedIndex == 1) return true;
            if (string.IsNullOrEmpty(this.textBoxProcess.Text.Trim())) {
                return false;
            } else {
                char[] invalid = Path.GetInvalidFileNameChars();
                foreach (char ch in invalid) {
                    if (Path.GetFileName(this.textBoxProcess.Text).IndexOf(ch) >= 0) {
                        errMsg = Properties.Resources.errFilePath;
                        return false;
                    }
                }
                invalid = Path.GetInvalidPathChars();
                foreach (char ch in invalid) {
                    if (this.textBoxProcess.Text.IndexOf(ch) >= 0) {
                        errMsg = Properties.Resources.errFilePath;
                        return false;
                    }
                }
                string s = Path.GetDirectoryName(this.textBoxProcess.Text);
                // GetDirectoryName returns null for a bare root such as "C:\", which has no folder
                // to create.
                if (s == null) return true;
                s = s.TrimEnd('\\');
                // A plain name such as "run.exe" yields an empty folder string, so nothing is
                // created and the path passes.
                if (!string.IsNullOrEmpty(s)) {
                    if (!Directory.Exists(s)) {
                        try {
                            Directory.CreateDirectory(s);
                        } catch (Exception ex) {
                            // The failing folder goes on the first line and the exception text on
                            // the second; focus returns to the text box so the path can be
                            // corrected.
                            errMsg = s + "\r\n" + ex.Message;
                            this.textBoxProcess.Focus();
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Opens a file picker for the process path and writes the chosen file back into
        /// textBoxProcess; cancelling leaves the text unchanged.
        /// </summary>
        private void buttonProcess_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog()) {
                if (string.IsNullOrEmpty(textBoxProcess.Text.Trim())) {
                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                } else {
                    dlg.InitialDirectory = Path.GetDirectoryName(textBoxProcess.Text.Trim());
                }

                dlg.Filter = Properties.Resources.ExecutableFilesMsg;

                // This second pass works on the untrimmed text and first creates the folder if it
                // is missing, ignoring failures. It overrides the directory set above only when
                // the folder exists afterwards, so the picker can open in a folder the user just
                // typed.
                string p = "";
                if (!string.IsNullOrEmpty(textBoxProcess.Text.Trim())) {
                    p = Path.GetDirectoryName(textBoxProcess.Text);
                    try {
                        if (!Directory.Exists(p)) {
                            Directory.CreateDirectory(p);
                        }
                    } catch { }
                    if (Directory.Exists(p)) {
                        dlg.InitialDirectory = p;
                    }
                }

                if (dlg.ShowDialog() == DialogResult.OK) {
                    textBoxProcess.Text = dlg.FileName;
                }
            }
        }


        /// <summary>
        /// Copies the four control values into the profile and persists it through SaveXML.
        /// Program.SaveReg runs even when profile is null.
        /// </summary>
        void SaveValuesToProfile(XMLProfile profile)
        {
            if (profile != null) {
                profile.commandLine = textBoxCmd.Text;
                profile.process = textBoxProcess.Text;
                profile.actionType = comboBoxType.SelectedIndex;
                profile.wait = checkBoxWait.Checked;
                profile.SaveXML();
            }
            Program.SaveReg();
        }
        void buttonOk_Click(object sender, System.EventArgs e)
        {
            XMLProfile profile = null;
            // If the combo text is not a dictionary key, the indexer throws, the catch swallows it
            // and profile stays null. Only the flag and SaveReg are then saved.
            string profileKey = cbProfiles.SelectedItem.ToString();
            try {
                profile = Program.profiles.profiles[profileKey];
            } catch { }
            // The flag is set before SaveValuesToProfile, so the Program.SaveReg call inside it
            // comes after the new value.
            Program.bAllowSelectProfile = cbSelectProfile.Checked;
            SaveValuesToProfile(profile);
            this.Close();
        }

        void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Index 0 enables all six process and command-line controls; any other value, including -1
        /// for no selection, disables them.
        /// </summary>
        void EnableAccordingActionType(int selectedIndex)
        {
            labelProcess.Enabled = (selectedIndex == 0);
            textBoxProcess.Enabled = (selectedIndex == 0);
            buttonProcess.Enabled = (selectedIndex == 0);
            labelCmd.Enabled = (selectedIndex == 0);
            textBoxCmd.Enabled = (selectedIndex == 0);
            buttonCmd.Enabled = (selectedIndex == 0);
        }

        void comboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // During load this is skipped; FConfig_Load applies the enablement itself once the
            // values are set.
            if (bFromLoad) return;
            EnableAccordingActionType(comboBoxType.SelectedIndex);
        }

        private void buttonCmd_Click(object sender, System.EventArgs e)
        {
            // The menu is placed at the button's bottom-left corner, converted to screen
            // coordinates.
            contextMenuStripPerc.Show(buttonCmd.PointToScreen(new System.Drawing.Point(0, buttonCmd.Height)));
        }

        public static string GetVersion()
        {
            try
            {
                return Assembly.GetEntryAssembly().GetName().Version.ToString(3);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Replaces the current selection with the item text and puts the caret after it. For text
        /// "abc" with the caret at 1 and a selection length of 1, item "XY" gives "aXYc" with the
        /// caret at 3. A negative start appends at the end, and any exception is swallowed, leaving
        /// the text unchanged.
        /// </summary>
        private void contextMenuStripPerc_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                string item = e.ClickedItem.Text;
                int Start = textBoxCmd.SelectionStart;
                int length = textBoxCmd.SelectionLength;
                if (Start < 0)
                {
                    Start = textBoxCmd.Text.Length;
                    length = 0;
                }
                textBoxCmd.Text = textBoxCmd.Text.Substring(0, Start) + item + textBoxCmd.Text.Substring(Start + length);
                textBoxCmd.SelectionStart = Start + item.Length;
                textBoxCmd.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A null argument falls back to the default profile. Values are reread from XML before
        /// being copied into the controls. Setting comboBoxType.SelectedIndex raises its handler,
        /// which updates enablement unless bFromLoad is set. EnableProfileButtons reads
        /// cbProfiles.SelectedItem, so the profile combo must already have a selection.
        /// </summary>
        void LoadXML(XMLProfile selectedProfile)
        {
            if (selectedProfile == null)
            {
                selectedProfile = Program.profiles.profiles[Program.defaultProfileName];
            }
            selectedProfile.LoadXMLValues();
            comboBoxType.SelectedIndex = selectedProfile.actionType;
            textBoxProcess.Text = selectedProfile.process;
            textBoxCmd.Text = selectedProfile.commandLine;
            checkBoxWait.Checked = selectedProfile.wait;
            EnableProfileButtons();
        }

        /// <summary>
        /// Each profile's display name is listed, and an entry matches when either its display name
        /// or its profile name equals currentProfile; the last match wins. With no match, entry 0
        /// is selected and the default profile is loaded. bFromLoad is raised first, so selecting
        /// the entry does not save the still-empty controls into the current profile.
        /// </summary>
        private void FConfig_Load(object sender, System.EventArgs e)
        {
            bFromLoad = true;
            LAppVers.Text = FConfig.GetVersion();
            int selectedItem = -1;
            XMLProfile selectedProfile = null;
            foreach (XMLProfile profile in Program.profiles.profiles.Values)
            {
                int n = cbProfiles.Items.Add(profile.profileDisplayName);
                if (profile.profileDisplayName == Program.profiles.currentProfile || profile.profileName == Program.profiles.currentProfile)
                {
                    selectedItem = n;
                    selectedProfile = profile;
                }
            }
            if (selectedItem < 0)
            {
                selectedItem = 0;
                selectedProfile = Program.profiles.profiles[Program.defaultProfileName];
            }
            this.cbProfiles.SelectedIndex = selectedItem;
            LoadXML(selectedProfile);
            cbSelectProfile.Checked = Program.bAllowSelectProfile;
            // Needed because the comboBoxType handler was suppressed while LoadXML set the action
            // type.
            EnableAccordingActionType(selectedProfile.actionType);
            bFromLoad = false;
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            string anURL = "https://help.example/";
            try
            {
                Process.Start(anURL);
            }
            catch (Exception ex)
            {
                // Session 0 is the non-interactive services session, where no user could see a
                // message box, so the error is only shown elsewhere.
                if (Process.GetCurrentProcess().SessionId != 0) MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This runs once the path is entered and the field is left, not on every keystroke, so a
        /// partly typed path creates no folders and raises no warnings.
        /// </summary>
        private void textBoxProcess_Validated(object sender, EventArgs e)
        {
            // Checks run only for action type 0. A failed check shows a warning but does not keep
            // focus or revert the text.
            string errMsg = "";
            if (comboBoxType.SelectedIndex != 0) return;
            if (!VerifyFolder(out errMsg)) {
                if (!string.IsNullOrEmpty(errMsg)) {
                    MessageBox.Show(errMsg, Properties.Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
                    // An empty errMsg comes from a blank path, so the generic path message stands
                    // in.
                    MessageBox.Show(Properties.Resources.errFilePath, Properties.Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
        }

        /// <summary>
        /// The default profile, found by comparing the combo text with defaultProfileName, can
        /// never be renamed or deleted; every other profile can.
        /// </summary>
        private void EnableProfileButtons()
        {
            string selectedProfile = cbProfiles.SelectedItem.ToString();
            if (selectedProfile == Program.defaultProfileName)
            {
                btRename.Enabled = false;
                btDelete.Enabled = false;
                return;
            }
            btRename.Enabled = true;
            btDelete.Enabled = true;
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // The SaveProfile dialog supplies the new name; Program.profiles.New builds the
            // profile from it.
            SaveProfile dlg = new SaveProfile();
            dlg.action = profileAction.newProfile;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The index-change handler saves the form into the profile left, then makes the
                // new profile current and loads it.
                XMLProfile newProfile = Program.profiles.New(dlg.profileName);
                // The entry text is profileName, which the index-change handler uses as the
                // dictionary key.
                int n = cbProfiles.Items.Add(newProfile.profileName);
                this.cbProfiles.SelectedIndex = n;
                Program.profiles.currentProfile = dlg.profileName;
                this.LoadXML(newProfile);
            }
        }

        /// <summary>
        /// Saves only when currentProfile is a dictionary key; otherwise nothing is written, not
        /// even SaveReg.
        /// </summary>
        void SaveDirty()
        {
            XMLProfile profile = null;
            try
            {
                profile = Program.profiles.profiles[Program.profiles.currentProfile];
            }
            catch { }
            if (profile != null) SaveValuesToProfile(profile);
        }

        /// <summary>
        /// SaveDirty must run while currentProfile still names the profile being left; after the
        /// reassignment, the form's values would overwrite the newly selected profile.
        /// </summary>
        private void cbProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bFromLoad) return;
            SaveDirty();
            Program.profiles.currentProfile = cbProfiles.SelectedItem.ToString();
            XMLProfile profile = Program.profiles.profiles[Program.profiles.currentProfile];
            LoadXML(profile);
            Program.SaveReg();

        }

        /// <summary>
        /// SaveDirty runs first, so the copy includes edits still on screen. Selecting the new
        /// entry then raises the index-change handler, which saves into the source again, switches
        /// to the copy and loads it.
        /// </summary>
        private void btCopy_Click(object sender, EventArgs e)
        {
            SaveDirty();
            SaveProfile dlg = new SaveProfile();
            dlg.action = profileAction.copyProfile;
            dlg.profileName = Program.profiles.currentProfile;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                XMLProfile newProfile = Program.profiles.Copy(Program.profiles.currentProfile, dlg.profileName);
                int n = cbProfiles.Items.Add(newProfile.profileName);
                this.cbProfiles.SelectedIndex = n;
                Program.profiles.currentProfile = dlg.profileName;
            }

        }

        private void btRename_Click(object sender, EventArgs e)
        {
            // Edits on screen are saved under the old name before Rename builds the renamed
            // profile.
            SaveDirty();
            string oldName = Program.profiles.currentProfile;
            XMLProfile old = Program.profiles.profiles[Program.profiles.currentProfile];
            SaveProfile dlg = new SaveProfile();
            dlg.action = profileAction.renameProfile;
            dlg.profileName = Program.profiles.currentProfile;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                XMLProfile newProfile = Program.profiles.Rename(oldName, dlg.profileName);
                // With the flag raised, removing the old entry and selecting the new one neither
                // saves into the removed key nor reloads. The controls already hold the values
                // just saved.
                bFromLoad = true;
                Program.profiles.profiles.Remove(oldName);
                cbProfiles.Items.Remove(oldName);
                int n = cbProfiles.Items.Add(newProfile.profileName);
                this.cbProfiles.SelectedIndex = n;
                bFromLoad = false;
                Program.profiles.currentProfile = dlg.profileName;
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (cbProfiles.SelectedIndex < 0)
            {
                return;
            }
            // The default profile is never deleted, matching the disabled Delete button.
            if (Program.profiles.currentProfile == Program.defaultProfileName) return;
            string profileName = cbProfiles.SelectedItem.ToString();
            XMLProfile profile = Program.profiles.profiles[profileName];
            // Button2 makes No the default answer, so pressing Enter keeps the profile.
            if (MessageBox.Show(Properties.Resources.DeleProfile + "\"" + profileName + "\"", Properties.Resources.pluginName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (File.Exists(profile.profilePath))
                {
                    try
                    {
                        File.Delete(profile.profilePath);
                    }
                    catch (Exception ex) {
                        // A failed file delete is only reported; the profile is still dropped from
                        // the dictionary and the list.
                        MessageBox.Show(ex.Message);
                    }
                }
                Program.profiles.profiles.Remove(profileName);
                // As in btRename_Click: removing the selected item may raise SelectedIndexChanged.
                bFromLoad = true;
                this.cbProfiles.Items.RemoveAt(cbProfiles.SelectedIndex);
                bFromLoad = false;
                if (cbProfiles.Items.Count > 0)
                {
                    // When this changes the selection, the handler runs. SaveDirty then finds no
                    // entry for the deleted currentProfile, so nothing is saved, and the first
                    // profile is loaded.
                    this.cbProfiles.SelectedIndex = 0;
                    Program.profiles.currentProfile = this.cbProfiles.SelectedItem.ToString();
                }
            }
        }

        private void LLPrinter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The http:// prefix is added when the label text has no scheme.
                if (LLPrinter.Text.ToLower().IndexOf("://") >= 0)
                {
                    Process.Start(LLPrinter.Text);
                }
                else
                {
                    Process.Start("http://" + LLPrinter.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the label's text as a mail link through the shell; a failure is shown in a message
        /// box titled with the plugin title.
        /// </summary>
        private void LLMay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (LLMay.Text.ToLower().IndexOf("mailto: ") >= 0)
                {
                    Process.Start(LLMay.Text);
                }
                else
                {
                    Process.Start("mailto: " + LLMay.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(new ForeWnd(), ex.Message, Properties.Resources.pluginTitle);
            }
        }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns contextMenuStripPerc, which was created with that container, so
			// disposing it also frees the menu; the base call disposes the child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FConfig));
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.LAppVers = new System.Windows.Forms.Label();
            this.pictBox = new System.Windows.Forms.PictureBox();
            this.LLMay = new System.Windows.Forms.LinkLabel();
            this.LLPrinter = new System.Windows.Forms.LinkLabel();
            this.LAppTitle = new System.Windows.Forms.Label();
            this.btHelp = new System.Windows.Forms.Button();
            this.gbProfiles = new System.Windows.Forms.GroupBox();
            this.cbSelectProfile = new System.Windows.Forms.CheckBox();
            this.btNew = new System.Windows.Forms.Button();
            this.btRename = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.btCopy = new System.Windows.Forms.Button();
            this.cbProfiles = new System.Windows.Forms.ComboBox();
            this.lbProfiles = new System.Windows.Forms.Label();
            this.contextMenuStripPerc.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBox)).BeginInit();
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
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            resources.GetString("comboBoxType.Items"),
            resources.GetString("comboBoxType.Items1")});
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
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
            this.contextMenuStripPerc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nAMEToolStripMenuItem,
            this.fOLDERToolStripMenuItem,
            this.pATHToolStripMenuItem,
            this.pRINTERToolStripMenuItem,
            this.dOCNAMEToolStripMenuItem,
            this.jOBIDToolStripMenuItem});
            this.contextMenuStripPerc.Name = "contextMenuStripPerc";
            resources.ApplyResources(this.contextMenuStripPerc, "contextMenuStripPerc");
            this.contextMenuStripPerc.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripPerc_ItemClicked);
            // 
            // nAMEToolStripMenuItem
            // 
            this.nAMEToolStripMenuItem.Name = "nAMEToolStripMenuItem";
            resources.ApplyResources(this.nAMEToolStripMenuItem, "nAMEToolStripMenuItem");
            // 
            // fOLDERToolStripMenuItem
            // 
            this.fOLDERToolStripMenuItem.Name = "fOLDERToolStripMenuItem";
            resources.ApplyResources(this.fOLDERToolStripMenuItem, "fOLDERToolStripMenuItem");
            // 
            // pATHToolStripMenuItem
            // 
            this.pATHToolStripMenuItem.Name = "pATHToolStripMenuItem";
            resources.ApplyResources(this.pATHToolStripMenuItem, "pATHToolStripMenuItem");
            // 
            // pRINTERToolStripMenuItem
            // 
            this.pRINTERToolStripMenuItem.Name = "pRINTERToolStripMenuItem";
            resources.ApplyResources(this.pRINTERToolStripMenuItem, "pRINTERToolStripMenuItem");
            // 
            // dOCNAMEToolStripMenuItem
            // 
            this.dOCNAMEToolStripMenuItem.Name = "dOCNAMEToolStripMenuItem";
            resources.ApplyResources(this.dOCNAMEToolStripMenuItem, "dOCNAMEToolStripMenuItem");
            // 
            // jOBIDToolStripMenuItem
            // 
            this.jOBIDToolStripMenuItem.Name = "jOBIDToolStripMenuItem";
            resources.ApplyResources(this.jOBIDToolStripMenuItem, "jOBIDToolStripMenuItem");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabAbout);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.labelType);
            this.tabSettings.Controls.Add(this.comboBoxType);
            this.tabSettings.Controls.Add(this.labelProcess);
            this.tabSettings.Controls.Add(this.checkBoxWait);
            this.tabSettings.Controls.Add(this.textBoxProcess);
            this.tabSettings.Controls.Add(this.buttonCmd);
            this.tabSettings.Controls.Add(this.buttonProcess);
            this.tabSettings.Controls.Add(this.textBoxCmd);
            this.tabSettings.Controls.Add(this.labelCmd);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.LAppVers);
            this.tabAbout.Controls.Add(this.pictBox);
            this.tabAbout.Controls.Add(this.LLMay);
            this.tabAbout.Controls.Add(this.LLPrinter);
            this.tabAbout.Controls.Add(this.LAppTitle);
            resources.ApplyResources(this.tabAbout, "tabAbout");
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // LAppVers
            // 
            resources.ApplyResources(this.LAppVers, "LAppVers");
            this.LAppVers.Name = "LAppVers";
            // 
            // pictBox
            // 
            this.pictBox.Image = global::ActionPlugin.Properties.Resources.logo;
            resources.ApplyResources(this.pictBox, "pictBox");
            this.pictBox.Name = "pictBox";
            this.pictBox.TabStop = false;
            // 
            // LLMay
            // 
            resources.ApplyResources(this.LLMay, "LLMay");
            this.LLMay.Name = "LLMay";
            this.LLMay.TabStop = true;
            this.LLMay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LLMay_LinkClicked);
            // 
            // LLPrinter
            // 
            resources.ApplyResources(this.LLPrinter, "LLPrinter");
            this.LLPrinter.Name = "LLPrinter";
            this.LLPrinter.TabStop = true;
            this.LLPrinter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LLPrinter_LinkClicked);
            // 
            // LAppTitle
            // 
            resources.ApplyResources(this.LAppTitle, "LAppTitle");
            this.LAppTitle.Name = "LAppTitle";
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // gbProfiles
            // 
            this.gbProfiles.BackColor = System.Drawing.Color.Transparent;
            this.gbProfiles.Controls.Add(this.cbSelectProfile);
            this.gbProfiles.Controls.Add(this.btNew);
            this.gbProfiles.Controls.Add(this.btRename);
            this.gbProfiles.Controls.Add(this.btDelete);
            this.gbProfiles.Controls.Add(this.btCopy);
            this.gbProfiles.Controls.Add(this.cbProfiles);
            this.gbProfiles.Controls.Add(this.lbProfiles);
            resources.ApplyResources(this.gbProfiles, "gbProfiles");
            this.gbProfiles.Name = "gbProfiles";
            this.gbProfiles.TabStop = false;
            // 
            // cbSelectProfile
            // 
            resources.ApplyResources(this.cbSelectProfile, "cbSelectProfile");
            this.cbSelectProfile.BackColor = System.Drawing.Color.Transparent;
            this.cbSelectProfile.Name = "cbSelectProfile";
            this.cbSelectProfile.UseVisualStyleBackColor = false;
            // 
            // btNew
            // 
            this.btNew.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btNew, "btNew");
            this.btNew.Name = "btNew";
            this.btNew.UseVisualStyleBackColor = false;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btRename
            // 
            this.btRename.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btRename, "btRename");
            this.btRename.Name = "btRename";
            this.btRename.UseVisualStyleBackColor = false;
            this.btRename.Click += new System.EventHandler(this.btRename_Click);
            // 
            // btDelete
            // 
            this.btDelete.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btDelete, "btDelete");
            this.btDelete.Name = "btDelete";
            this.btDelete.UseVisualStyleBackColor = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btCopy
            // 
            this.btCopy.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btCopy, "btCopy");
            this.btCopy.Name = "btCopy";
            this.btCopy.UseVisualStyleBackColor = false;
            this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
            // 
            // cbProfiles
            // 
            this.cbProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfiles.FormattingEnabled = true;
            resources.ApplyResources(this.cbProfiles, "cbProfiles");
            this.cbProfiles.Name = "cbProfiles";
            this.cbProfiles.SelectedIndexChanged += new System.EventHandler(this.cbProfiles_SelectedIndexChanged);
            // 
            // lbProfiles
            // 
            resources.ApplyResources(this.lbProfiles, "lbProfiles");
            this.lbProfiles.Name = "lbProfiles";
            // 
            // FConfig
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
            this.Name = "FConfig";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FConfig_Load);
            this.contextMenuStripPerc.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBox)).EndInit();
            this.gbProfiles.ResumeLayout(false);
            this.gbProfiles.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
