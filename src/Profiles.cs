using System.Collections.Generic;
using System.IO;

namespace ActionPlugin
{
    /// <summary>
    /// All profiles, one XML file each in one folder, keyed by their display name. The default
    /// profile comes first and is created when its file is missing.
    /// </summary>
    public class Profiles
    {
        public Dictionary<string, XMLProfile> profiles = new Dictionary<string, XMLProfile>();
        public string currentProfile = Program.defaultProfileName;
        readonly string folder;

        public Profiles(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            XMLProfile defaultProfile = Load(Program.defaultProfileName);
            if (!File.Exists(defaultProfile.profilePath)) defaultProfile.SaveXML();
            List<string> files = new List<string>(Directory.GetFiles(folder, "*.xml"));
            files.Sort();
            foreach (string file in files)
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (!profiles.ContainsKey(name)) Load(name);
            }
        }

        XMLProfile Load(string name)
        {
            XMLProfile profile = new XMLProfile(name, Path.Combine(folder, name + ".xml"));
            profile.LoadXMLValues();
            profiles[name] = profile;
            return profile;
        }

        public XMLProfile New(string name)
        {
            XMLProfile profile = Load(name);
            profile.SaveXML();
            return profile;
        }

        public XMLProfile Copy(string fromName, string toName)
        {
            XMLProfile from = profiles[fromName];
            XMLProfile profile = Load(toName);
            profile.process = from.process;
            profile.commandLine = from.commandLine;
            profile.actionType = from.actionType;
            profile.wait = from.wait;
            profile.SaveXML();
            return profile;
        }

        /// <summary>
        /// The old key stays in the dictionary for the caller to remove; its file is gone.
        /// </summary>
        public XMLProfile Rename(string oldName, string newName)
        {
            XMLProfile profile = Copy(oldName, newName);
            File.Delete(profiles[oldName].profilePath);
            return profile;
        }
    }
}
