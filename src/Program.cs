/*
 * Main loads the profiles from a folder under the user's application data, then reads the current
 * profile name and the print-time choice flag from the current user's registry. With no arguments
 * it runs the FConfig settings form. With arguments it treats them as a print job and calls
 * RunAction, which may ask for a profile through FMiniConfig, fills the job values into the
 * profile's command line and starts its program. SaveReg writes the same two values back and needs
 * profiles to be set by Main first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ActionPlugin.Properties;

namespace ActionPlugin
{
    static class Program
    {
        public const string defaultProfileName = "Default";
        const string regKey = @"Software\ActionPlugin";
        public static Profiles profiles;
        public static bool bAllowSelectProfile;

        public static void SaveReg()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regKey))
            {
                key.SetValue("currentProfile", profiles.currentProfile);
                // Stored as a DWORD of 1 or 0, which Main reads back with an int cast.
                key.SetValue("bAllowSelectProfile", bAllowSelectProfile ? 1 : 0);
            }
        }

        /// <summary>
        /// With no arguments the settings open. The printer calls it after a job as
        /// ActionPlugin.exe "file path" "printer" "document name" "job id".
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            profiles = new Profiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ActionPlugin"));
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regKey))
            {
                profiles.currentProfile = (string)key.GetValue("currentProfile", defaultProfileName);
                bAllowSelectProfile = (int)key.GetValue("bAllowSelectProfile", 0) != 0;
            }
            if (args.Length == 0)
            {
                Application.Run(new FConfig());
            }
            else
            {
                RunAction(args);
            }
        }

        static void RunAction(string[] args)
        {
            if (bAllowSelectProfile)
            {
                using (FMiniConfig dlg = new FMiniConfig())
                {
                    // Anything but OK ends the job with no action.
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                }
            }
            // As in FConfig, a current profile that no longer exists falls back to the default.
            XMLProfile profile;
            if (!profiles.profiles.TryGetValue(profiles.currentProfile, out profile))
            {
                profile = profiles.profiles[defaultProfileName];
            }
            // Only type 0, run a program, acts; a new profile's default of 1 does nothing.
            if (profile.actionType != 0) return;

            string[] job = new string[4];
            // Missing arguments stay null, and string.Replace then removes their placeholders;
            // arguments past the fourth are ignored.
            Array.Copy(args, job, Math.Min(args.Length, job.Length));
            string path = job[0];
            // Values go in unquoted: for /jobs/My Doc.pdf, %NAME% is My Doc.pdf and %FOLDER% is
            // /jobs, so placeholders that may hold spaces need quotes in the profile.
            string commandLine = profile.commandLine
                .Replace("%NAME%", Path.GetFileName(path))
                .Replace("%FOLDER%", Path.GetDirectoryName(path))
                .Replace("%PATH%", path)
                .Replace("%PRINTER%", job[1])
                .Replace("%DOCNAME%", job[2])
                .Replace("%JOBID%", job[3]);
            try
            {
                using (Process process = Process.Start(profile.process, commandLine))
                {
                    if (profile.wait) process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                // A program that can't be started shows the exception message instead of leaving
                // the exception unhandled.
                MessageBox.Show(ex.Message, Resources.pluginName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
