/*
 * SaveProfile is shown with action and profileName set by its caller, takes its title from action
 * on Load, and checks the trimmed name when OK is clicked before handing it back. A name is
 * refused when it is empty, already a key of Program.profiles, or holds a character a file name
 * can't hold, since each profile is saved under its name plus .xml. A refusal warns and keeps the
 * dialog open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ActionPlugin
{
    /// <summary>
    /// Member order matches the titles array in SaveProfile_Load, which is indexed by the member's
    /// integer value.
    /// </summary>
    public enum profileAction
    {
        newProfile,
        copyProfile,
        renameProfile
    }

    /// <summary>
    /// Asks for the name of a new, copied or renamed profile. profileName holds the text the
    /// dialog starts with and, after OK, the name entered.
    /// </summary>
    public class SaveProfile : Form
    {
        public profileAction action = profileAction.newProfile;
        public string profileName = "";
        private TextBox textBoxName;

        public SaveProfile()
        {
            Label labelName = new Label { Text = "Profile name:", Location = new Point(12, 15), Size = new Size(85, 20) };
            textBoxName = new TextBox { Name = "textBoxName", Location = new Point(100, 12), Size = new Size(220, 20) };
            Button buttonOk = new Button { Name = "buttonOk", Text = "OK", Location = new Point(164, 45) };
            // Cancel closes through its DialogResult without any check; OK has none, so its Click
            // handler decides.
            Button buttonCancel = new Button { Text = "Cancel", Location = new Point(245, 45), DialogResult = DialogResult.Cancel };
            buttonOk.Click += new EventHandler(buttonOk_Click);
            Controls.AddRange(new Control[] { labelName, textBoxName, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(332, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Title and text are set on Load, so values the caller assigns after construction are
            // the ones shown.
            Load += new EventHandler(SaveProfile_Load);
        }

        private void SaveProfile_Load(object sender, EventArgs e)
        {
            string[] titles = { "New profile", "Copy profile", "Rename profile" };
            Text = titles[(int)action];
            textBoxName.Text = profileName;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of spaces empty, and the trimmed form is what is checked and
            // kept.
            string name = textBoxName.Text.Trim();
            string error = null;
            if (name.Length == 0)
            {
                error = "Please enter a profile name.";
            }
            else if (Program.profiles.profiles.ContainsKey(name))
            {
                error = "A profile named \"" + name + "\" exists already.";
            }
            else if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                error = "A profile name can't hold a character that a file name can't hold.";
            }
            if (error != null)
            {
                MessageBox.Show(this, error, Properties.Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning leaves DialogResult unset, so the dialog stays open for another try.
                return;
            }
            profileName = name;
            DialogResult = DialogResult.OK;
        }
    }
}
