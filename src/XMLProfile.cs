using System.IO;
using System.Xml.Serialization;

namespace ActionPlugin
{
    /// <summary>
    /// The settings of one profile, kept in their own XML file.
    /// </summary>
    public class XMLProfile
    {
        [XmlIgnore] public string profileName;
        [XmlIgnore] public string profileDisplayName;
        [XmlIgnore] public string profilePath;

        public string process = "";
        public string commandLine = "";
        // 0: run a program, 1: no action.
        public int actionType = 1;
        public bool wait = false;

        public XMLProfile()
        {
        }

        public XMLProfile(string name, string path)
        {
            profileName = name;
            profileDisplayName = name;
            profilePath = path;
        }

        public void SaveXML()
        {
            using (StreamWriter writer = new StreamWriter(profilePath))
            {
                new XmlSerializer(typeof(XMLProfile)).Serialize(writer, this);
            }
        }

        /// <summary>
        /// A missing file keeps the values as they are.
        /// </summary>
        public void LoadXMLValues()
        {
            if (!File.Exists(profilePath)) return;
            XMLProfile saved;
            using (StreamReader reader = new StreamReader(profilePath))
            {
                saved = (XMLProfile)new XmlSerializer(typeof(XMLProfile)).Deserialize(reader);
            }
            process = saved.process;
            commandLine = saved.commandLine;
            actionType = saved.actionType;
            wait = saved.wait;
        }
    }
}
