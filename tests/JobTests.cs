/*
 * The constructor clears the profile folder, the temp output folder and the registry key. Each
 * test then queues actions with When and calls Run, which calls Program.Main on the test thread.
 * Main's message loops drive the timers that When starts: each timer polls every 50 ms for a
 * visible form of its type, acts once and leaves pending. Run rethrows the first failed action and
 * fails if a queued action never found its form. Private controls are reached by reflection
 * through their field names, and Saved reads profile files straight from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ActionPlugin.Properties;

namespace ActionPlugin.Tests
{
    /// <summary>
    /// Each test runs Program.Main as the user or the printer starts it, and acts on its forms
    /// from timers, as a user would. It starts with no profiles and no registry settings.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The same folder Main builds, so profiles seeded here are the ones Main loads.
        /// </summary>
        static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ActionPlugin");
        /// <summary>
        /// The shell commands of the job tests write their files here.
        /// </summary>
        static readonly string output = Path.Combine(Path.GetTempPath(), "ActionPlugin.Tests");
        Exception failure;
        readonly List<Timer> pending = new List<Timer>();

        public JobTests()
        {
            foreach (string dir in new[] { folder, output })
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(output);
            // With false, a missing key throws nothing, so the first run starts clean too.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ActionPlugin", false);
        }

        /// <summary>
        /// Acts once on the first visible form of type T that matches. A failure closes every form
        /// and is thrown when Main returns.
        /// </summary>
        void When<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // A Windows Forms timer ticks only while a message loop runs, so the action fires
            // inside Main's Application.Run or inside a modal ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            pending.Add(timer);
            timer.Tick += (sender, e) =>
            {
                // Visible skips forms not yet shown; match narrows the type, as WhenMessage does
                // by class name.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                // The timer leaves pending before acting, so a When queued inside act is a
                // separate entry and pending keeps only timers that never fired.
                pending.Remove(timer);
                timer.Dispose();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    // Closing every form ends Main's loops, so Run returns and throws instead of
                    // waiting forever. ToList copies the list because closing changes OpenForms.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box and keeps its text and title.
        /// </summary>
        string[] WhenMessage(DialogResult answer = DialogResult.OK)
        {
            string[] message = new string[2];
            When<Form>(box =>
            {
                // The text comes from the box's private field msgbox_text. The returned array
                // fills in only when a box appears, so a caller can check that it is still null
                // until then.
                message[0] = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                message[1] = box.Text;
                // Setting DialogResult closes the modal box with that answer, such as Yes for the
                // delete question.
                box.DialogResult = answer;
            }, box => box.GetType().Name == "MessageBoxForm");
            return message;
        }

        void Run(params string[] args)
        {
            failure = null;
            // Blocks until the last form closes or RunAction returns.
            Program.Main(args);
            if (failure != null) throw new Exception("A step failed", failure);
            // Leftover timers are disposed so they can't act in a later Run; the assertion then
            // reports them.
            pending.ForEach(timer => timer.Dispose());
            Assert.True(pending.Count == 0, "A form that was waited for did not open");
        }

        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// A missing file leaves the XMLProfile defaults, for example actionType 1 and an empty
        /// command line.
        /// </summary>
        static XMLProfile Saved(string name)
        {
            XMLProfile profile = new XMLProfile(name, Path.Combine(folder, name + ".xml"));
            profile.LoadXMLValues();
            return profile;
        }

        static void NameTheProfile(SaveProfile dialog, string name)
        {
            Get<TextBox>(dialog, "textBoxName").Text = name;
            // Goes through buttonOk_Click's checks, as pressing Enter would.
            dialog.AcceptButton.PerformClick();
        }

        [Fact]
        public void SettingsAreSavedByOkAndNotByCancel()
        {
            Action<FConfig> edit = form =>
            {
                Get<ComboBox>(form, "comboBoxType").SelectedIndex = 0;
                Get<TextBox>(form, "textBoxProcess").Text = "/bin/sh";
                TextBox cmd = Get<TextBox>(form, "textBoxCmd");
                // With the caret at 3, between the two spaces, menu item 4 inserts %DOCNAME%
                // there, giving "-c %DOCNAME% > out" as asserted below.
                cmd.Text = "-c  > out";
                cmd.SelectionStart = 3;
                ContextMenuStrip menu = Get<ContextMenuStrip>(form, "contextMenuStripPerc");
                // OnItemClicked is protected, so it is invoked through reflection.
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[4]) });
                Get<CheckBox>(form, "checkBoxWait").Checked = true;
            };
            When<FConfig>(form => { edit(form); Get<Button>(form, "buttonCancel").PerformClick(); });
            Run();
            // After Cancel, the file keeps the actionType 1 that Profiles wrote when it created
            // the default file.
            Assert.Equal(1, Saved(Program.defaultProfileName).actionType);

            When<FConfig>(form => { edit(form); Get<Button>(form, "buttonOk").PerformClick(); });
            Run();
            XMLProfile saved = Saved(Program.defaultProfileName);
            Assert.Equal(new object[] { 0, "/bin/sh", "-c %DOCNAME% > out", true }, new object[] { saved.actionType, saved.process, saved.commandLine, saved.wait });

            string[] shown = null;
            When<FConfig>(form =>
            {
                shown = new[] { Get<ComboBox>(form, "comboBoxType").Text, Get<TextBox>(form, "textBoxProcess").Text, Get<TextBox>(form, "textBoxCmd").Text, Get<CheckBox>(form, "checkBoxWait").Checked.ToString() };
                form.Close();
            });
            Run();
            // A third run checks that the form shows the saved values again; item 0 of the type
            // list reads "Run a program".
            Assert.Equal(new[] { "Run a program", "/bin/sh", "-c %DOCNAME% > out", "True" }, shown);
        }

        [Fact]
        public void ProfilesAreCreatedCopiedRenamedAndDeleted()
        {
            string[] deleteQuestion = null;
            When<FConfig>(form =>
            {
                ComboBox profiles = Get<ComboBox>(form, "cbProfiles");
                Button rename = Get<Button>(form, "btRename"), delete = Get<Button>(form, "btDelete");
                // The default profile starts selected, and it can be neither renamed nor deleted.
                Assert.False(rename.Enabled || delete.Enabled);

                TextBox cmd = Get<TextBox>(form, "textBoxCmd");
                cmd.Text = "default";
                // Queued before the click, because the click opens a modal dialog and blocks until
                // the dialog closes; the timer fires inside that dialog's loop.
                When<SaveProfile>(dialog => NameTheProfile(dialog, "Work"));
                Get<Button>(form, "btNew").PerformClick();
                // New saves the unsaved edit into Default first, then creates Work with an empty
                // command line and shows it.
                Assert.Equal(new[] { "default", "", "" }, new[] { Saved("Default").commandLine, Saved("Work").commandLine, cmd.Text });
                Assert.Equal("Work", profiles.Text);
                Assert.True(rename.Enabled && delete.Enabled);

                cmd.Text = "work";
                // The dialog starts with the current name, so the copy is named "Work copy". The
                // assertion below shows it takes the unsaved edit "work".
                When<SaveProfile>(dialog => NameTheProfile(dialog, dialog.profileName + " copy"));
                Get<Button>(form, "btCopy").PerformClick();
                Assert.Equal("work", Saved("Work copy").commandLine);

                When<SaveProfile>(dialog => NameTheProfile(dialog, "Home"));
                // Renaming writes Home with the copied values and deletes the old file.
                rename.PerformClick();
                Assert.False(File.Exists(Path.Combine(folder, "Work copy.xml")));
                Assert.Equal("work", Saved("Home").commandLine);

                deleteQuestion = WhenMessage(DialogResult.Yes);
                delete.PerformClick();
                Assert.False(File.Exists(Path.Combine(folder, "Home.xml")));
                Assert.Equal(new[] { "Default", "Work" }, profiles.Items.Cast<string>());
                Assert.Equal("Default", profiles.Text);
                form.Close();
            });
            Run();
            // The question is the DeleProfile text followed by the quoted name, titled with the
            // plugin name.
            Assert.Equal(new[] { Resources.DeleProfile + "\"Home\"", Resources.pluginName }, deleteQuestion);
        }

        [Fact]
        public void SaveProfileRefusesAnEmptyTakenOrInvalidName()
        {
            string[][] messages = new string[3][];
            bool created = true;
            When<FConfig>(form =>
            {
                When<SaveProfile>(dialog =>
                {
                    // Each name hits a different check: " " trims to empty, Default exists, and
                    // '/' can't be in a file name.
                    string[] names = { " ", "Default", "a/b" };
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Each message box is modal inside its click, so one answer is queued
                        // before every name.
                        messages[i] = WhenMessage();
                        NameTheProfile(dialog, names[i]);
                    }
                    // Three refusals leave the dialog open.
                    Assert.True(dialog.Visible);
                    dialog.CancelButton.PerformClick();
                });
                Get<Button>(form, "btNew").PerformClick();
                // Only Default.xml may be in the folder.
                created = Directory.GetFiles(folder).Length > 1;
                form.Close();
            });
            Run();
            Assert.False(created);
            // A non-null text shows that each refusal opened a box.
            Assert.All(messages, message => Assert.NotNull(message[0]));
        }

        [Fact]
        public void SwitchingProfilesSavesTheOneLeftAndShowsTheOneChosen()
        {
            // Work.xml exists before Main starts, so Main loads it.
            new Profiles(folder).New("Work");
            string[] shown = new string[2];
            When<FConfig>(form =>
            {
                ComboBox profiles = Get<ComboBox>(form, "cbProfiles");
                TextBox cmd = Get<TextBox>(form, "textBoxCmd");
                cmd.Text = "edited";
                profiles.SelectedItem = "Work";
                // Work shows its own empty command line; going back shows the edit, which was
                // saved when Default was left, as the file check confirms.
                shown[0] = cmd.Text;
                profiles.SelectedItem = "Default";
                shown[1] = cmd.Text;
                form.Close();
            });
            Run();
            Assert.Equal(new[] { "", "edited" }, shown);
            Assert.Equal("edited", Saved(Program.defaultProfileName).commandLine);
        }

        [Fact]
        public void ProgramPathCreatesItsFolderAndAnEmptyPathWarnsOnceTheFieldIsLeft()
        {
            // The new folder doesn't exist until the field is left with this path.
            string program = Path.Combine(output, "new folder", "program");
            string[] warning = null;
            When<FConfig>(form =>
            {
                Get<ComboBox>(form, "comboBoxType").SelectedIndex = 0;
                TextBox process = Get<TextBox>(form, "textBoxProcess"), cmd = Get<TextBox>(form, "textBoxCmd");
                process.Focus();
                process.Text = program;
                // Typing alone creates nothing.
                Assert.False(Directory.Exists(Path.GetDirectoryName(program)));
                warning = WhenMessage();
                process.Text = "";
                // Clearing the field raises no warning while focus stays in it.
                Assert.Null(warning[0]);
                // Leaving the empty field warns, and the warning is answered by WhenMessage.
                cmd.Focus();
                process.Focus();
                process.Text = program;
                // Leaving the field with the path creates its folder.
                cmd.Focus();
                Assert.True(Directory.Exists(Path.GetDirectoryName(program)));
                form.Close();
            });
            Run();
            Assert.Equal(new[] { Resources.errFilePath, Resources.pluginName }, warning);
        }

        /// <summary>
        /// New writes a default file, which is then overwritten with the given values.
        /// </summary>
        static void Seed(string name, int actionType, string process, string commandLine, bool wait)
        {
            XMLProfile profile = new Profiles(folder).New(name);
            profile.actionType = actionType;
            profile.process = process;
            profile.commandLine = commandLine;
            profile.wait = wait;
            profile.SaveXML();
        }

        static string Writes(string file)
        {
            // sleep 1 delays the write, so a run that doesn't wait returns before the file exists.
            // The six values are written separated by '|'.
            return "-c \"sleep 1; echo '%NAME%|%FOLDER%|%PATH%|%PRINTER%|%DOCNAME%|%JOBID%' > " + Path.Combine(output, file) + "\"";
        }

        /// <summary>
        /// In the order Main expects: file path, printer, document name, job id.
        /// </summary>
        static readonly string[] job = { "/jobs/My Doc.pdf", "PDF printer", "My Doc", "42" };

        [Fact]
        public void PrintJobRunsTheProfileProgramWithTheJobValues()
        {
            Seed(Program.defaultProfileName, 0, "/bin/sh", Writes("waited"), true);
            Run(job);
            // Each placeholder is replaced by its job value, and echo adds the final newline.
            Assert.Equal("My Doc.pdf|/jobs|/jobs/My Doc.pdf|PDF printer|My Doc|42\n", File.ReadAllText(Path.Combine(output, "waited")));

            Seed(Program.defaultProfileName, 0, "/bin/sh", Writes("not waited"), false);
            // With wait off, Run returns within the sleep, and a file path alone is enough
            // arguments.
            Run(job[0]);
            Assert.False(File.Exists(Path.Combine(output, "not waited")));

            Seed(Program.defaultProfileName, 1, "/bin/sh", Writes("no action"), true);
            Run(job);
            // actionType 1 starts nothing.
            Assert.False(File.Exists(Path.Combine(output, "no action")));

            // A program that doesn't exist makes Process.Start throw, which shows an error box
            // titled with the plugin name.
            Seed(Program.defaultProfileName, 0, Path.Combine(output, "missing"), "", true);
            string[] message = WhenMessage();
            Run(job);
            Assert.NotNull(message[0]);
            Assert.Equal(Resources.pluginName, message[1]);
        }

        [Fact]
        public void ProfileChoiceAtPrintTimeIsSwitchedOnByTheSettings()
        {
            Seed("Other", 0, "/bin/sh", Writes("other"), true);
            When<FConfig>(form =>
            {
                // Saving this setting makes the next print job ask for a profile through
                // FMiniConfig.
                Get<CheckBox>(form, "cbSelectProfile").Checked = true;
                Get<Button>(form, "buttonOk").PerformClick();
            });
            Run();

            // Cancel runs no profile at all.
            When<FMiniConfig>(form => Get<Button>(form, "buttonCancel").PerformClick());
            Run(job);
            Assert.False(File.Exists(Path.Combine(output, "other")));

            When<FMiniConfig>(form =>
            {
                // Choosing Other makes the job run Other's program instead of Default's.
                Get<ComboBox>(form, "cbProfiles").SelectedItem = "Other";
                Get<Button>(form, "buttonOk").PerformClick();
            });
            Run(job);
            Assert.True(File.Exists(Path.Combine(output, "other")));
        }
    }
}
