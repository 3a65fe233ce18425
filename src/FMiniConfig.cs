/*
 * Edits one named profile's settings in a dialog: action type, program path, command line and a
 * wait flag. On load it fills the profile list from Program.profiles, selects the current profile
 * or falls back to the default one, copies that profile's values into the controls and enables the
 * program fields only for action type 0; bFromLoad keeps both combo handlers idle meanwhile.
 * Switching profiles first writes the controls into the previously current profile, then loads the
 * new one. OK writes into the selected profile, and Program.SaveReg persists registry state each
 * time values are saved. ForeWnd reports whatever window is in front as an IWin32Window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using ActionPlugin.Properties;

namespace ActionPlugin
{
    public partial class FMiniConfig : Form
    {
        /// <summary>
        /// Set during FMiniConfig_Load so the SelectedIndexChanged handlers of both combo boxes do
        /// nothing while the controls are filled from code.
        /// </summary>
        bool bFromLoad = false;
        public FMiniConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning true lets the form appear without taking focus from the window that is active.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void OnShown(EventArgs e)
        {
            // Call the System.Windows.Forms.Form's OnShow(EventArgs) method.
            base.OnShown(e);

            // TopMost is set in the designer so the dialog first appears above other windows;
            // clearing it once shown lets other windows cover it afterwards.
            TopMost = false;
        }

        /// <summary>
        /// Returns true when the action type is 1 or the program path is acceptable. A blank path
        /// returns false with errMsg still empty, and the caller then shows a generic path error
        /// instead.
        /// </summary>
        private bool VerifyFolder(out string errMsg)
        {
            // calculate the OUTPUT for error message only.
            errMsg = "";

            // Action type 1 needs no program, so any text passes.
            if (comboBoxType.SelectedIndex == 1)   // do nothing
                return true;



            if (string.IsNullOrEmpty(textBoxProcess.Text.Trim()))
            {
                return false;
            }

            // check for invalid characters in the file name
            char[] invalids = Path.GetInvalidFileNameChars();
            foreach (char c in invalids)
            {
                // Only the last path segment is tested against file-name characters, so the
                // separators in the directory part do not fail this loop.
                if (Path.GetFileName(textBoxProcess.Text).IndexOf(c) >= 0)
                {
                    errMsg = Resources.errFilePath;
                    return false;
                }
            }

            // check for invalid characters in the the path
            invalids = Path.GetInvalidPathChars();
            foreach (char c in invalids)
            {
                if (textBoxProcess.Text.IndexOf(c) >= 0)
                {
                    errMsg = Resources.errFilePath;
                    return false;
                }
            }

            string path = Path.GetDirectoryName(textBoxProcess.Text);
            // A root such as C:\ has no directory name, so it passes.
            if (path == null)
                return true;    //empty foider 
            // Trailing backslashes are removed; a bare name like app.exe gives an empty directory
            // and skips the existence check.
            path = path.TrimEnd(new char[] { '\\' });

            if (!string.IsNullOrEmpty(path))
            {
                if (!Directory.Exists(path))
                {
                    try
                    {
                        // Creating a folder here is a side effect of validation. It runs once the
                        // program path is entered and left, so partial paths produce no folders.
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception exc)
                    {
                        // The message shows the folder on its own line above the exception text,
                        // and focus goes back to the path box.
                        errMsg = path + "\r\n" + exc.Message;
                        textBoxProcess.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens a file picker in the typed program's folder, or in the user's documents folder
        /// when the box is blank, and puts a chosen file into the box.
        /// </summary>
        private void buttonProcess_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (string.IsNullOrEmpty(textBoxProcess.Text.Trim()))
                {
                    openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(textBoxProcess.Text.Trim());
                }

                openFileDialog.Filter = Resources.ExecutableFilesMsg;

                string path = "";
                if (!string.IsNullOrEmpty(textBoxProcess.Text.Trim()))
                {
                    // Like VerifyFolder, this creates the typed folder if it is missing; failures
                    // are ignored and the start folder is only set when the folder then exists.
                    path = Path.GetDirectoryName(textBoxProcess.Text);
                    try
                    {
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                    catch { }
                    if (Directory.Exists(path))
                    {
                        openFileDialog.InitialDirectory = path;
                    }
                }

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxProcess.Text = openFileDialog.FileName;

                }
            }
        }

        /// <summary>
        /// A null profile writes no XML, but the registry is still saved.
        /// </summary>
        private void SaveValuesToProfile(XMLProfile profile)
        {
            if (profile != null)
            {
                profile.commandLine = textBoxCmd.Text;
                profile.process = textBoxProcess.Text;
                profile.actionType = comboBoxType.SelectedIndex;
                profile.wait = checkBoxWait.Checked;
                profile.SaveXML();
            }

            Program.SaveReg();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            XMLProfile p = null;
            // SelectedItem is the display name added in FMiniConfig_Load; if the lookup by that
            // name throws, p stays null and only the registry is saved.
            string selectedName = cbProfiles.SelectedItem.ToString();
            try
            {
                p = Program.profiles.profiles[selectedName];
            }
            catch { }


            SaveValuesToProfile(p);

            // Setting DialogResult closes a modal form and returns OK to its caller.
            DialogResult = DialogResult.OK;
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The program path and command-line controls are enabled only for action type 0; any other
        /// index disables all six.
        /// </summary>
        private void EnableAccordingActionType(int selectedIndex)
        {
            labelProcess.Enabled = selectedIndex == 0;
            textBoxProcess.Enabled = selectedIndex == 0;
            buttonProcess.Enabled = selectedIndex == 0;

            labelCmd.Enabled = selectedIndex == 0;
            textBoxCmd.Enabled = selectedIndex == 0;
            buttonCmd.Enabled = selectedIndex == 0;

        }


        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bFromLoad)
                return;

            EnableAccordingActionType(comboBoxType.SelectedIndex);
        }

        private void buttonCmd_Click(object sender, EventArgs e)
        {
            // Opens the insert menu just below the button's bottom-left corner.
            contextMenuStripPerc.Show(buttonCmd.PointToScreen(new System.Drawing.Point(0, buttonCmd.Height)));
        }

        /// <summary>
        /// Returns major.minor.build of the entry assembly, for example 2.1.0, or an empty string
        /// if any step throws.
        /// </summary>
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

        private void contextMenuStripPerc_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's text replaces the current selection; with text "run " and the
                // caret at 4, inserting "T" gives "run T" and moves the caret to 5.
                string toInsert = e.ClickedItem.Text;
                int selStart = textBoxCmd.SelectionStart;
                int selLength = textBoxCmd.SelectionLength;

                // A negative start is treated as the end of the text with nothing selected.
                if (selStart < 0)
                {
                    selStart = textBoxCmd.Text.Length;
                    selLength = 0;
                }

                textBoxCmd.Text = textBoxCmd.Text.Substring(0, selStart) + toInsert + textBoxCmd.Text.Substring(selStart + selLength);
                textBoxCmd.SelectionStart = selStart + toInsert.Length;

                textBoxCmd.Focus();
            }
            catch { }
        }


        /// <summary>
        /// A null profile falls back to the default profile. Setting comboBoxType.SelectedIndex
        /// raises its handler, which updates enabling only when bFromLoad is false.
        /// </summary>
        private void LoadXML(XMLProfile selectedProfile)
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
        }

        private void FMiniConfig_Load(object sender, EventArgs e)
        {
            bFromLoad = true;

            int toSelect = -1;
            XMLProfile currentProfile = null;
            foreach (XMLProfile p in Program.profiles.profiles.Values)
            {
                int i = cbProfiles.Items.Add(p.profileDisplayName);
                // Either name may be stored in currentProfile; cbProfiles_SelectedIndexChanged
                // stores the display name shown in the list.
                if (p.profileDisplayName == Program.profiles.currentProfile || p.profileName == Program.profiles.currentProfile)
                {
                    toSelect = i;
                    currentProfile = p;
                }
            }
            // With no match, the first list entry is selected and the default profile is loaded.
            if (toSelect < 0)
            {
                toSelect = 0;
                currentProfile = Program.profiles.profiles[Program.defaultProfileName];
            }

            cbProfiles.SelectedIndex = toSelect;


            LoadXML(currentProfile);


            // Needed because the type combo's handler was suppressed while bFromLoad was true.
            EnableAccordingActionType(currentProfile.actionType);


            bFromLoad = false;
        }


        private void btHelp_Click(object sender, EventArgs e)
        {
            string url = "https://help.example/";
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                // Session 0 is the non-interactive service session, where a message box cannot be
                // seen, so the error is shown only in other sessions.
                if (System.Diagnostics.Process.GetCurrentProcess().SessionId != 0)
                    MessageBox.Show(ex.Message);
            }
        }


        private void textBoxProcess_Validated(object sender, EventArgs e)
        {
            string msg = "";
            // Checked only for action type 0; a false result with an empty message, from a blank
            // path, gets the generic path error.
            if (comboBoxType.SelectedIndex == 0)
            {
                if (!VerifyFolder(out msg))
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageBox.Show(msg, Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(Resources.errFilePath, Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the controls into the profile named by currentProfile; if that lookup throws,
        /// nothing is saved.
        /// </summary>
        void SaveDirty()
        {
            XMLProfile p = null;
            try
            {
                p = Program.profiles.profiles[Program.profiles.currentProfile];
            }
            catch { }


            if (p != null)
                SaveValuesToProfile(p);
        }

        private void cbProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bFromLoad) return;

            // SaveDirty must run while currentProfile still names the old profile, otherwise the
            // edits would be written into the newly selected one.
            SaveDirty();
            Program.profiles.currentProfile = cbProfiles.SelectedItem.ToString();

            XMLProfile p = Program.profiles.profiles[Program.profiles.currentProfile];
            LoadXML(p);


            // save regesitry for currect profile
            Program.SaveReg();
        }
    }


    /// <summary>
    /// Handle calls GetForegroundWindow on every read, so it returns whichever window is in front
    /// at that moment, or zero if there is none.
    /// </summary>
    class ForeWnd : IWin32Window
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        public IntPtr Handle
        {
            get
            {

                return GetForegroundWindow();
            }
        }
    }
}
